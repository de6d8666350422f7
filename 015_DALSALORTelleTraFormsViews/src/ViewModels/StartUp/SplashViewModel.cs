/*
 * Drives app start-up from the splash screen: on a connected device it resets app state, opens the
 * tracking-number database, refreshes the access license and the list of countries eligible for My
 * Choice, and attempts an automatic login. InitAsync runs these steps in order and shares results
 * through the static AppValues, Preferences and CredentialService stores. AutoLogin dispatches to
 * a social, stored-credential or biometric login, each of which returns an AutoLoginStatus.
 * Failures log out, may show a notification and report a monitoring event. After login it shows
 * onboarding cards or the main navigation, and pushes the login page only when the password has
 * expired.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using System;
using DALSALOR.TelleTra.PCL.Utilities.Utils.LoginUtils;
using DALSALOR.TelleTra.PCL.Services;
using System.Threading;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Utilities.Utils.PACE_Utils;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using System.Linq;
using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.Utils.StartUp;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Forms.Views.Views.OnboardingCards;
using DALSALOR.TelleTra.Forms.Views.Login;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.StartUp
{
    /// <summary>
    /// Every login path funnels into OnLoginFail or HandleLoginResponse, so logout and notification
    /// handling stay in one place.
    /// </summary>
    public class SplashViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing field for LoginResponse.
        /// </summary>
        private LoginSubmitUserIdResponseExt loginResponse;

        #region MyProperties

        /// <summary>
        /// Set only when InitAsync receives an IntentInformation as navigation data; otherwise it
        /// stays null and LoadMainMasterDetailNav is passed null.
        /// </summary>
        private IntentInformation _intentInformation;
        /// <summary>
        /// Captured in the constructor, so IsMainThread is true only on the thread that constructed
        /// this view model.
        /// </summary>
        private Thread _mainThread;

        /// <summary>
        /// Gets a value indicating whether the current thread is the main thread.
        /// </summary>
        public bool IsMainThread => Thread.CurrentThread == _mainThread;

        /// <summary>
        /// Only writes a debug trace; CallerMemberName fills propertyName with the calling method's
        /// name, for example "InitAsync", so the log shows which step ran on which thread.
        /// </summary>
        private void OnMainThread([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            Logger.Debug("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@");
            Logger.Debug($"---- {propertyName}: Is on the main thread: {IsMainThread} ------");
            Logger.Debug("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@");
        }

        /// <summary>
        /// InitAsync polls this flag before deciding where to navigate, and LoadOnBoardingPages
        /// does nothing while it is false.
        /// </summary>
        private bool isDotAnimationVisible;
        public bool IsDotAnimationVisible
        {
            get { return isDotAnimationVisible; }
            set { isDotAnimationVisible = value; OnPropertyChanged(); }
        }

        private bool getToken;
        public bool GetToken
        {
            get { return getToken; }
            set { getToken = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Chosen in SocialLogin from the stored provider preference and passed to the registered
        /// social service's LoginAsync.
        /// </summary>
        private SocialProviders providerName;
        public SocialProviders ProviderName
        {
            get { return providerName; }
            set { providerName = value; OnPropertyChanged(); }
        }
        #endregion

        /// <summary>
        /// Splash ViewModel [Constructor].
        /// </summary>
        public SplashViewModel() : base()
        {
            // The view model is expected to be built on the UI thread; the reference stored here
            // is the baseline for IsMainThread.
            _mainThread = Thread.CurrentThread;
        }

        /// <summary>
        /// Order matters: state is reset and the database opened before the license and country
        /// data are fetched, and the login result is held until after the onboarding decision.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            OnMainThread();
            // Without a connection none of the network steps run; the app is flagged to restart
            // once a connection returns.
            if (DeviceInfoService.DeviceHasInternetStatus)
            {
                if (navigationData != null)
                {
                    // Any other navigation data type is ignored.
                    if (navigationData is IntentInformation)
                        _intentInformation = navigationData as IntentInformation;
                }

                // Clears login state from any earlier session so the auto-login below starts from
                // a clean baseline.
                AppValues.Reset();
                AppValues.ResetLoginStateListener();
                DateTime dbStart = DateTime.Now;
                await TrackingNumberDatabase.Instance.InitAsync();
                Logger.Debug($"Time to load database:{(DateTime.Now - dbStart).TotalMilliseconds}");

                DateTime startLoad = DateTime.Now;
                await loadDataFromWS();
                Logger.Debug($"Time to loadDataFromWS:{(DateTime.Now - startLoad).TotalMilliseconds} ms");
                // The result is used only after navigation: PasswordExpired pushes the login page,
                // and every other status leaves the page chosen by LoadOnBoardingPages.
                AutoLoginStatus autoLoginStatus = await AutoLogin();

                Logger.Debug("Finished autologin");

                // Waits in 500 ms steps until IsDotAnimationVisible is true; nothing in InitAsync
                // sets it, and without the wait LoadOnBoardingPages would return false without
                // navigating.
                while (!IsDotAnimationVisible)
                {
                    await Task.Delay(500);
                }

                var isOnBoardingPagesLoaded = await LoadOnBoardingPages();

                // A false result also covers the case where the main navigation was loaded, so the
                // login page can be pushed on top of it.
                if (!isOnBoardingPagesLoaded)
                {
                    await NavigateToLoginPageAfterAutoLogin(autoLoginStatus);
                }
            }
            else
            {
                // Sets the offline flags and awaits OnDeactivated on a pool thread, and InitAsync
                // waits for that before returning.
                await Task.Run(async () =>
                {
                    AppValues.RestartAfterConnection = true;
                    AppValues.AppInOfflineMode = true;
                    Logger.Debug("AppIsOffline : " + AppValues.AppInOfflineMode.ToString());
                    await OnDeactivated();
                    return;
                });
            }
        }

        #region WebService Requests
        #region Login Warning Bar

        /// <summary>
        /// The Login Response Property
        /// </summary>
        public LoginSubmitUserIdResponseExt LoginResponse
        {
            get
            {
                return loginResponse;
            }
            set
            {
                // Change notification fires only when the reference differs, so assigning the same
                // object again raises no PropertyChanged.
                if (loginResponse != value)
                {
                    loginResponse = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion
        /// <summary>
        /// Returns true only when the onboarding cards became the main page; it returns false both
        /// after loading the main master-detail navigation and when the dot animation is not yet
        /// visible.
        /// </summary>
        public async Task<bool> LoadOnBoardingPages()
        {
            if (IsDotAnimationVisible)
            {
                var previouslyShownOnboardingCardsVersion = Preferences.GetString("APP_ONBOARDINGCARDS_VERSION");
                // Eligibility depends on device idiom, the version string saved on the last
                // display, login state and the current onboarding version.
                if (SplashScreenViewModelUtility.IsEligibleToShowOnboardingCards(Device.Idiom, previouslyShownOnboardingCardsVersion, AppValues.LoggedInState, "ONBOARDING_VERSION_1"))
                {
                    var onboardingCardsView = new OnboardingCardsView();
                    await App.NavigationService.SetMainPage(onboardingCardsView);
                    // Saved only after navigation succeeds, so the next start passes this version
                    // as previouslyShownOnboardingCardsVersion.
                    Preferences.SetString("APP_ONBOARDINGCARDS_VERSION", "ONBOARDING_VERSION_1");
                    return true;
                }
                else
                {
                    await App.NavigationService.LoadMainMasterDetailNav(_intentInformation);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Eligibility requires the selected locale's country to appear in both the XML list of
        /// supported countries and the service list of available ones.
        /// </summary>
        public async Task GetSupportedMCCountries()
        {
            OnMainThread();
            var myCountry = AppValues.SelectedLocale.Country;
            // Both flags are cleared first, so an early return or a caught exception leaves the
            // user ineligible.
            AppValues.IsMyChoiceEligible = false;
            AppValues.InitialMyChoiceEligible = false;

            IEnumerable<string> supportedCountries;
            try
            {
                var startRead = DateTime.Now;
                supportedCountries = ResourceReader.GetSupportedMyChoiceCountriesFromXml();
                Logger.Debug($"Time to Read GetSupportedMyChoiceCountriesFromXml: {(DateTime.Now - startRead).TotalMilliseconds} ms");

                startRead = DateTime.Now;
                GetAvailableMCCountriesResponseExt response = await MCHandler.GetAvailableMCCountries();
                var mcCountriesList = response.GetAvailableMCCountriesResponse;
                var startSetFilter = DateTime.Now;
                // When the response has a fault, AvailableMyChoiceCountries keeps whatever value
                // it already held.
                if (response?.Fault == null)
                {
                    AppValues.AvailableMyChoiceCountries = SplashScreenViewModelUtility.GetAvailableMCCountries(response, supportedCountries);
                }
                Logger.Debug($"Time to set Filter from full list: {(DateTime.Now - startSetFilter).TotalMilliseconds} ms");
                Logger.Debug($"Time to set AppValues.AvailableMyChoiceCountries: {(DateTime.Now - startRead).TotalMilliseconds} ms");
                // Example: a country missing from the XML list returns here even if the service
                // lists it; one present in both sets both flags to true.
                if (!supportedCountries.Contains(myCountry))
                {
                    return;
                }
                else if (AppValues.AvailableMyChoiceCountries.Contains(myCountry))
                {
                    AppValues.IsMyChoiceEligible = true;
                    AppValues.InitialMyChoiceEligible = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.Message);
                Logger.Debug("Couldnt get available My Choice Countries");
            }
        }

        // Gets the License Key from licensing service layer
        public async Task GetNewLicenseKey()
        {
            try
            {

                var newLicenseKey = await LicenseHandler.CallLicenseService();

                if (!string.IsNullOrEmpty(newLicenseKey))
                {

                    CredentialService.SaveAccessToken(newLicenseKey);
                    AppValues.accessToken = newLicenseKey;
                }
                else
                {
                    SetDefaultLicenseKey();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
                SetDefaultLicenseKey();
            }
        }
        // Gets the default license key for test and production environments
        public void SetDefaultLicenseKey()
        {
            if (AppValues.StartMode == AppStartMode.ProductionLive || AppValues.StartMode == AppStartMode.ProductionPilot)
            {
                AppValues.accessToken = DALSALOR.TelleTra.PCL.Resources.Constants.WebServiceConstants.PRODUCTION_DEFAULT_ACCESS_LICENSE_NUMBER;
            }
            else
            {
                AppValues.accessToken = DALSALOR.TelleTra.PCL.Resources.Constants.WebServiceConstants.TEST_DEFAULT_ACCESS_LICENSE_NUMBER;
            }
        }


        #endregion
        /// <summary>
        /// Always clears cookies, then fetches a new license key only when no token is stored or
        /// the installed app version differs from the one saved in Preferences.
        /// </summary>
        private async Task loadDataFromWS()
        {
            OnMainThread();
            try
            {
                CookieManagementService.DeleteCookies();
                string storedAccessToken = CredentialService.RetrieveAccessToken;
                string appVersion = DeviceInfoService.GetAppVersion;
                string storedAppVersion = Preferences.GetString((AppConstants.APP_VERSION));
                // Example: stored version "5.1" with installed "5.2" forces a new key even if a
                // token exists; with matching versions and a stored token, that token is reused.
                if (string.IsNullOrEmpty(storedAccessToken) || appVersion != storedAppVersion)
                {
                    // The old token is removed first, so if GetNewLicenseKey falls back to the
                    // default, the stale token does not survive in the store.
                    CredentialService.RemoveAccessToken();
                    DateTime start = DateTime.Now;
                    await GetNewLicenseKey();
                    Logger.Debug($"Time to get access license: {(DateTime.Now - start).TotalMilliseconds} ms");
                    // The version is saved only after the key request completes; the date is
                    // stored as month/day/year with two-digit month and day.
                    Preferences.SetString(AppConstants.APP_VERSION, appVersion);
                    var dateOfUpdate = DateTime.Today;
                    Preferences.SetString(AppConstants.VERISON_UPDATE_DATE, dateOfUpdate.ToString("MM/dd/yyyy"));
                    // An empty token with an unchanged version still fetches a key but passes
                    // false, so no analytics event is sent.
                    AddDateForCynovik(appVersion != storedAppVersion);
                }
                else
                {
                    AppValues.accessToken = storedAccessToken;
                }
                var startInit = DateTime.Now;
                // Runs on both branches, so eligibility is refreshed on every connected start.
                await GetSupportedMCCountries();
                Logger.Debug($"Time to GetSupportedMCCountries: {(DateTime.Now - startInit).TotalMilliseconds} ms");

            }
            catch (Exception ex)
            {
                // GetNewLicenseKey and GetSupportedMCCountries catch their own exceptions, so this
                // mainly covers the cookie, credential and preference calls.
                Logger.Debug(ex + "Could not autologin");
            }
        }
        /// <summary>
        /// Sends an "onScreenView" analytics event carrying the update date just stored in
        /// Preferences, and does nothing when isUpdate is false.
        /// </summary>
        private void AddDateForCynovik(bool isUpdate)
        {
            if (isUpdate)
            {
                var values = new Dictionary<string, object>
                {
                    {AppConstants.VERISON_UPDATE_DATE, Preferences.GetString(AppConstants.VERISON_UPDATE_DATE) }
                };
                ReportAnalytics("onScreenView", "1.1", values);
            }
        }
        #region Login
        /// <summary>
        /// Returns the status from the login path chosen by LoginUtils.GetLoginType; with no
        /// recognised session, or on any exception, it returns FailToAutoLogin.
        /// </summary>
        private async Task<AutoLoginStatus> AutoLogin()
        {
            try
            {
                Logger.Debug("Attempting to autologin");

                // On fingerprint devices the stored biometric credentials are deleted and the
                // biometric flag cleared before the login type is read.
                if (BiometricService.SupportedBiometricType() == BiometricType.FINGERPRINT)
                {
                    CredentialService.RemoveBiometricCredentials();
                    Preferences.SetBool(AppConstants.IS_BIOMETRIC_ENABLED, false);
                }

                Logger.Debug("going through autologin");
                switch (LoginUtils.GetLoginType())
                {
                    case AutoLoginType.LanribexSession:
                        {
                            return await SocialLogin();
                        }
                    case AutoLoginType.DalsalorSession:
                        {
                            return await MyDALSALORLogin(CredentialService.RetrieveUserCredentials, false);
                        }
                    case AutoLoginType.BiometricLogin:
                        {
                            return await BiometricLogin(CredentialService.GetBiometricCredentials());
                        }
                    default:
                        {
                            // With no session to resume, any stored user credentials are deleted
                            // so they are not used later.
                            CredentialService.RemoveUserCredentials();
                            Logger.Debug("No autologin need detected");
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
            return AutoLoginStatus.FailToAutoLogin;
        }

        /// <summary>
        /// autoLoginStatus starts at Success and is replaced only when authentication succeeds and
        /// triggers a credential login, or when the sensor reports a lockout.
        /// </summary>
        private async Task<AutoLoginStatus> BiometricLogin(UserCredentialsType biometricCred)
        {
            AutoLoginStatus autoLoginStatus = AutoLoginStatus.Success;
            var maskedUserId = Utils.GetMaskedUserId(biometricCred.userID);
            var strEvaluatePolicy = AppStringResources.BiometricUsageDescription + maskedUserId;
            // Android uses callback-style authentication whose lambdas write the shared
            // autoLoginStatus local; other platforms await a tuple of (succeeded, status).
            if (DALSALOR.TelleTra.PCL.Resources.Models.DeviceInformation.OSType == OSTypEnum.Droid)
            {
                await BiometricService.Authenticate(async () =>
                {
                    autoLoginStatus = await MyDALSALORLogin(biometricCred, true);
                }
                , async (BiometricStatus status) =>
                {
                    if (status == BiometricStatus.LOCKEDOUT)
                    {
                        autoLoginStatus = await OnLoginFail(AppStringResources.BiometricLockedOut);
                    }
                }, strEvaluatePolicy);
            }
            else
            {
                var biometricResponse = await BiometricService.Authenticate(strEvaluatePolicy);
                if (biometricResponse.Item1 && biometricResponse.Item2 == BiometricStatus.SUCCESS)
                {
                    autoLoginStatus = await MyDALSALORLogin(biometricCred, true);
                }
                else if (biometricResponse.Item2 == BiometricStatus.LOCKEDOUT)
                {
                    autoLoginStatus = await OnLoginFail(AppStringResources.BiometricLockedOut);
                }
            }
            return autoLoginStatus;
        }

        /// <summary>
        /// Credentials without data skip the request and just log out, leaving the status at
        /// Success.
        /// </summary>
        private async Task<AutoLoginStatus> MyDALSALORLogin(UserCredentialsType userCred, bool isBiometricLogin)
        {
            DateTime startLogin = DateTime.Now;
            AutoLoginStatus autoLoginstatus = AutoLoginStatus.Success;
            Logger.Debug("Attempting to autologin with My DALSALOR Session");

            if (userCred.HasData)
            {
                // Stored in AppValues before the request so later login steps can read the
                // credentials.
                AppValues.UserCred = userCred;
                var responseExt = await LoginHandler.LoginWithUPSID(userCred);
                var responseCode = responseExt?.LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode?.Code;

                // Code "10" continues through SubmitLoginAcceptTermsAndConditions, whose result
                // becomes this method's status.
                if (!string.IsNullOrEmpty(responseCode) && responseCode.Equals("10"))
                {
                    autoLoginstatus = await SubmitLoginAcceptTermsAndConditions();
                }
                else if (!string.IsNullOrEmpty(responseCode) && responseCode.Equals("4"))
                {
                    autoLoginstatus = AutoLoginStatus.PasswordExpired;
                    // Biometric credentials are removed only when biometrics are enabled and
                    // belong to the same user ID as the credentials just tried.
                    if (Preferences.GetBool(AppConstants.IS_BIOMETRIC_ENABLED) && userCred.userID == CredentialService.GetBiometricCredentials().userID)
                    {
                        CredentialService.RemoveBiometricCredentials();
                        Preferences.SetBool(AppConstants.IS_BIOMETRIC_ENABLED, false);
                    }

                    if (isBiometricLogin)
                    {
                        var bioMessage = "";
                        // Message choice: Face ID devices get the Face ID text, other Android
                        // devices the fingerprint text, and everything else the Touch ID text.
                        if (BiometricService.SupportedBiometricType() == BiometricType.FaceId)
                            bioMessage = AppStringResources.faceID_disabled;
                        else if (DALSALOR.TelleTra.PCL.Resources.Models.DeviceInformation.OSType == OSTypEnum.Droid)
                            bioMessage = AppStringResources.fingerprint_disabled;
                        else
                            bioMessage = AppStringResources.touchID_disabled;
                        await OnNotificationCreated(AppStringResources.cannot_process_login, bioMessage, NotificationType.Information);

                    }
                    else
                    {
                        await OnNotificationCreated("", AppStringResources.password_changed_error, NotificationType.Information);
                    }
                    // Unlike the other failures, this branch logs out directly instead of going
                    // through OnLoginFail.
                    LoginHandler.Logout();
                }
                else if (!string.IsNullOrEmpty(responseCode) && responseCode.Equals("7"))
                {
                    // Code "7" shows the locked-user message; any other non-empty code except "0"
                    // shows the generic message, and "0" leaves Success.
                    autoLoginstatus = await OnLoginFail(AppStringResources.userIDLocked);
                }
                else if (!string.IsNullOrEmpty(responseCode) && !responseCode.Equals("0"))
                {
                    autoLoginstatus = await OnLoginFail(AppStringResources.unableToProcessLogin);
                }

                // A missing code at any level of the response chain fails the login; every other
                // code except "0" is reported with the login type for monitoring.
                if (responseCode == null)
                {
                    autoLoginstatus = AutoLoginStatus.FailToAutoLogin;
                    ReportAutoLoginFailure("Login failed with no/empty response");
                }
                else if (responseCode != "0")
                {
                    ReportAutoLoginFailure(responseCode + ":" + responseExt?.LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode?.Description, isBiometricLogin ? LoginType.BiometricLogin : LoginType.MyDalsalorLogin);
                }
            }
            else
            {
                LoginHandler.Logout();
            }
            Logger.Debug($"Time to My My Login(Total): {(DateTime.Now - startLogin).TotalMilliseconds} ms");
            return autoLoginstatus;
        }

        /// <summary>
        /// Chooses a provider from the saved preference, obtains a token from the registered social
        /// service, then exchanges it for a session; exceptions give FailToAutoLogin.
        /// </summary>
        private async Task<AutoLoginStatus> SocialLogin()
        {
            AutoLoginStatus autoLoginStatus = AutoLoginStatus.Success;
            try
            {
                DateTime startLogin = DateTime.Now;
                Logger.Debug("Attempting to autologin with LANRIBEX Session");

                // Check social media availability
                bool isSocialLoginDisabled = false;
                // The unavailable-provider list is fetched only once and then reused from
                // AppValues on later calls.
                if (AppValues.SocialMediaNotAvailableList == null)
                {
                    AppValues.SocialMediaNotAvailableList = SplashScreenViewModelUtility.NotAvailableSocialMedia(await Utils.CheckSocialMediaAvailability());
                }

                // Each of the five checks needs the saved provider name to match and that
                // provider's short code to be absent from the unavailable list; with no match,
                // social login is treated as disabled.
                if (Preferences.GetString("SocialProviderName") == LoginUtils.GetSocialProviderName(SocialProviders.Facebook)
             && !AppValues.SocialMediaNotAvailableList.Contains("FB"))
                {
                    ProviderName = SocialProviders.Facebook;
                }
                else if (Preferences.GetString("SocialProviderName") == LoginUtils.GetSocialProviderName(SocialProviders.Google)
                      && !AppValues.SocialMediaNotAvailableList.Contains("G+"))
                {
                    ProviderName = SocialProviders.Google;
                }
                else if (Preferences.GetString("SocialProviderName") == LoginUtils.GetSocialProviderName(SocialProviders.Amazon)
                  && !AppValues.SocialMediaNotAvailableList.Contains("AZ"))
                {
                    ProviderName = SocialProviders.Amazon;
                }
                else if (Preferences.GetString("SocialProviderName") == LoginUtils.GetSocialProviderName(SocialProviders.Twitter)
                 && !AppValues.SocialMediaNotAvailableList.Contains("TW"))
                {
                    ProviderName = SocialProviders.Twitter;
                }
                else if (Preferences.GetString("SocialProviderName") == LoginUtils.GetSocialProviderName(SocialProviders.Apple)
                 && !AppValues.SocialMediaNotAvailableList.Contains("AP"))
                {
                    ProviderName = SocialProviders.Apple;
                }
                else
                {
                    isSocialLoginDisabled = true;
                }

                if (!isSocialLoginDisabled)
                {
                    // Get access token from Registered Service
                    AppValues.SocialLoginResponse = await AppValues.RegisteredSocialService.LoginAsync(ProviderName);

                    // An empty token from the provider fails the login and reports a failure
                    // without a code.
                    if (!string.IsNullOrEmpty(AppValues.SocialLoginResponse))
                    {
                        // Login to DALSALOR with social token.
                        LoginWithSocialIdentityResponseExt socialResponse = await LoginHandler.LoginWithSocialIdentity();
                        var responseCode = socialResponse?.LoginWithSocialIdentityResponse?.LoginResponse?.ResponseCode?.Code;
                        if (!string.IsNullOrEmpty(responseCode))
                        {
                            // Code "31" shows the error text that ErrorUtils maps from the
                            // response code; "10" goes through terms acceptance, and any other
                            // non-empty code keeps Success.
                            if (responseCode.Equals("31"))
                            {
                                autoLoginStatus = await OnLoginFail(ErrorUtils.getLoginErrorForCode(socialResponse.LoginWithSocialIdentityResponse.LoginResponse.ResponseCode));
                            }
                            else if (responseCode.Equals("10"))
                            {
                                autoLoginStatus = await SubmitLoginAcceptTermsAndConditions();
                            }
                        }
                        else
                        {
                            autoLoginStatus = await OnLoginFail(AppStringResources.unableToProcessLogin);
                        }
                        // Every non-blank code, "0" included, is reported with
                        // LoginType.SocialLogin.
                        if (!string.IsNullOrWhiteSpace(responseCode))
                        {
                            ReportAutoLoginFailure(responseCode + ":" + socialResponse?.LoginWithSocialIdentityResponse?.LoginResponse?.ResponseCode?.Description, LoginType.SocialLogin);
                        }
                    }
                    else
                    {
                        autoLoginStatus = await OnLoginFail(AppStringResources.unableToProcessLogin);
                        ReportAutoLoginFailure("Social Login failed with no/empty response");
                    }
                }
                else if (AppValues.LoggedInState != LoginStateEnum.NotLoggedIn)
                {
                    autoLoginStatus = await OnLoginFail();
                }
                Logger.Debug($"Time to Social Login: {(DateTime.Now - startLogin).TotalMilliseconds} ms");
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
                autoLoginStatus = AutoLoginStatus.FailToAutoLogin;
            }
            return autoLoginStatus;
        }

        /// <summary>
        /// The progress indicator is dismissed before the response is inspected; a null response or
        /// missing LoginResponse falls through to the generic failure.
        /// </summary>
        private async Task<AutoLoginStatus> SubmitLoginAcceptTermsAndConditions()
        {
            Progress.Show(AppStringResources.please_wait);
            var termsResponse = await LoginHandler.LoginAcceptTermsAndConditions();
            Progress.Dismiss();

            if (termsResponse != null)
            {
                if (termsResponse?.LoginAcceptTermsAndconditionsResponse?.LoginResponse != null)
                {
                    return await HandleLoginResponse(termsResponse.LoginAcceptTermsAndconditionsResponse.LoginResponse);
                }
            }
            return await OnLoginFail(AppStringResources.unableToProcessLogin);
        }

        /// <summary>
        /// Requires both a response code and a non-empty session token; missing either returns
        /// FailToAutoLogin without logging out or notifying.
        /// </summary>
        private async Task<AutoLoginStatus> HandleLoginResponse(LoginResponseType loginresponse)
        {

            if (loginresponse?.ResponseCode != null && !string.IsNullOrEmpty(loginresponse.LoginSessionToken))
            {
                var loginReponseCode = loginresponse.ResponseCode.Code;
                if (!loginReponseCode.Equals("0"))
                {
                    // Code "31" also deletes stored user credentials before logging out, so the
                    // next start finds no credentials to reuse.
                    if (loginReponseCode.Equals("31"))
                    {
                        CredentialService.RemoveUserCredentials();
                    }
                    LoginHandler.Logout();
                    return await OnLoginFail(AppStringResources.unableToProcessLogin);
                }
                return AutoLoginStatus.Success;
            }
            return AutoLoginStatus.FailToAutoLogin;
        }

        /// <summary>
        /// Always logs out and always returns FailToAutoLogin; the notification appears only for a
        /// non-blank message, so the parameterless call fails silently.
        /// </summary>
        private async Task<AutoLoginStatus> OnLoginFail(string message = null)
        {
            LoginHandler.Logout();
            if (!string.IsNullOrWhiteSpace(message))
            {
                await OnNotificationCreated("", message, NotificationType.Information);
            }
            return AutoLoginStatus.FailToAutoLogin;
        }

        /// <summary>
        /// Monitoring errors are handled here so a failed report never interrupts the login flow.
        /// </summary>
        private void ReportAutoLoginFailure(string message)
        {
            try
            {
                MonitoringService.ReportEvent(message);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Example: code "7:Locked" with BiometricLogin becomes "Login Failed with error code
        /// 7:Locked for BiometricLogin " (with a trailing space).
        /// </summary>
        private void ReportAutoLoginFailure(string LoginErrorCode, LoginType type)
        {
            var msg = "Login Failed with error code " + LoginErrorCode + " for " + type.ToString() + " ";
            ReportAutoLoginFailure(msg);
        }

        /// <summary>
        /// IsBusy and the progress indicator bracket the push, which runs through
        /// FormUtils.MainThreadAsync so the page is created and pushed on the UI thread.
        /// </summary>
        private async Task NavigateToLoginPage()
        {
            IsBusy = true;
            Progress.Show();
            await FormUtils.MainThreadAsync(async () =>
            {
                var loginSelectView = new LoginSelectionPage();
                await App.NavigationService.PushAsync(loginSelectView);
            });
            Progress.Dismiss();
            IsBusy = false;
        }
        /// <summary>
        /// Only PasswordExpired triggers navigation; every other status leaves the current page in
        /// place.
        /// </summary>
        private async Task NavigateToLoginPageAfterAutoLogin(AutoLoginStatus autoLoginStatus)
        {
            if (autoLoginStatus == AutoLoginStatus.PasswordExpired)
            {
                await NavigateToLoginPage();
            }
        }
        /// <summary>
        /// Labels failure reports so monitoring can tell which login path produced the code.
        /// </summary>
        enum LoginType
        {
            MyDalsalorLogin,
            SocialLogin,
            BiometricLogin
        }
        #endregion
    }
}
