/*
 * Drives a web view onboarding flow: it builds the sign-up address for the chosen web view type,
 * stores a fraud-check session for most types before the page loads, and reacts to the page's
 * callback data. Callback results go through the predicate methods, which read the parsed response
 * and the login state in LocalStore, to one of three follow-ups. Those are a fresh enrollment
 * fetch for MyChoice users, post-login data retrieval for standard users, or a login built from
 * stored session data for users who are not logged in. _type must be set before InitAsync and
 * SetupUrl, since both read it, and _doAppResponseDataStruct must hold a parsed response before
 * any predicate reading it runs. Each follow-up that succeeds ends by resetting the push
 * notification preferences and offering the push prompt.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Onboarding
{
    public class OnboardingViewModel : BaseViewModel
    {
        //Variable used to differentiate between Doapp Types
        public WebviewType _type;

        /// <summary>
        /// Filled by CallSessionData from the stored DOAPP response session; HasNewUserBeenCreated
        /// and NewUserActionAsync read its UserID and AuthenticationToken, so CallSessionData has
        /// to run before them.
        /// </summary>
        public DalsalorSessionResultStruct _dalsalorSessionResultStruct;

        /// <summary>
        /// Replaced in InitAsync only when the navigation data is an OnBoardingNavigationInfo; any
        /// other data leaves the previous value in place.
        /// </summary>
        public OnBoardingNavigationInfo _onBoardingNavigationInfo;

        /// <summary>
        /// Set by HandleWebViewCallbackAction from the parsed callback. The completion predicates
        /// read it without a null check, so they need a parsed response first.
        /// </summary>
        public DoAppResponseDataStruct _doAppResponseDataStruct;

        private readonly IFraudInfoService _fraudInfoService;

        /// <summary>
        /// Provides URL to Webview. It supports DOAPP only as of now.
        /// </summary>
        private string _url;
        /// <summary>
        /// Stays null until SetupUrl runs and matches one of its cases.
        /// </summary>
        public string Url => _url;

        public OnboardingViewModel(IFraudInfoService fraudInfoService)
        {
            _fraudInfoService = fraudInfoService;
        }

        /// <summary>
        /// Overriding the implementation to support NavigationData
        /// </summary>
        /// <param name="navigationData"></param>
        /// <returns></returns>
        public override async Task InitAsync(object navigationData = null)
        {
            // Any other navigation data, including null, is ignored here but is still passed on to
            // the base class.
            if (navigationData is OnBoardingNavigationInfo info)
            {
                _onBoardingNavigationInfo = info;
            }

            //Set Solvinia Session Id For Doapp
            await SetSolviNiaSessionDataForDoapp(_type);

            // The base initialization runs only after the fraud session data has been stored, so
            // any load that it starts sees that data.
            await base.InitAsync(navigationData);
        }

        /// <summary>
        /// Setups the URL for the Webview Page
        /// </summary>
        public void SetupUrl()
        {
            var locale = LocalStore.AppValues.SelectedLocale.ToString().Trim();
            // Same client ids as in SetSolviNiaSessionDataForDoapp: "15" on iOS and "16"
            // otherwise. Both places must change together.
            var clientId = DeviceInformation.OSType == OSTypEnum.IOS ? "15" : "16";
            string platform = DeviceInfoService.PlatformString;

            // Each case appends loc, ClientId and then the raw platform string. On iOS, for
            // example, DOAPP_MY_CHOICE_SIGNUP gives
            // "{domain}/doapp/SignUpMyChoice?loc={locale}&ClientId=15&mc_fl=em&{platform}". A type
            // with no case here leaves _url as it was.
            switch (_type)
            {
                case WebviewType.DOAPP_REGISTRATION:
                    _url = string.Format("{0}/doapp/SignUp?loc={1}&ClientId={2}&" + platform, LocaleUtils.GetWebDomain(LocalStore.AppValues.SelectedLocale), locale, clientId);
                    break;

                case WebviewType.DOAPP_MY_CHOICE_REGISTRATION:
                    _url = string.Format("{0}/doapp/SignUpMyChoice?loc={1}&ClientId={2}&" + platform, LocaleUtils.GetWebDomain(LocalStore.AppValues.SelectedLocale), locale, clientId);
                    break;

                case WebviewType.DOAPP_SOCIAL_LOGIN:
                    // Social login opens the same SignUp address as plain registration. It differs
                    // only later, in NewUserActionAsync, which picks the social login call.
                    _url = string.Format("{0}/doapp/SignUp?loc={1}&ClientId={2}&" + platform, LocaleUtils.GetWebDomain(LocalStore.AppValues.SelectedLocale), locale, clientId);
                    break;

                case WebviewType.DOAPP_MY_CHOICE_ADD_ENROLLMENT:
                    // Same address as My Choice registration plus mc_fl=ad; the sign-up case below
                    // sends mc_fl=em instead.
                    _url = LocaleUtils.GetWebDomain(LocalStore.AppValues.SelectedLocale) + "/doapp/SignUpMyChoice?loc=" + locale + "&ClientId=" + clientId + "&mc_fl=ad&" + platform;
                    break;

                case WebviewType.DOAPP_MY_CHOICE_SIGNUP:
                    _url = LocaleUtils.GetWebDomain(LocalStore.AppValues.SelectedLocale) + "/doapp/SignUpMyChoice?loc=" + locale + "&ClientId=" + clientId + "&mc_fl=em&" + platform;
                    break;
            }
        }

        /// <summary>
        /// Registration Completion Action
        /// </summary>
        /// <returns></returns>
        public async Task RegistrationCompletedAsync()
        {
            // The session has to be fetched first because NewUserActionAsync builds the login from
            // the user ID in it.
            await CallSessionData();
            await NewUserActionAsync();
        }

        /// <summary>
        /// Parses the webview callback data
        /// </summary>
        /// <param name="callbackData"></param>
        /// <returns></returns>
        public async Task HandleWebViewCallbackAction(string callbackData)
        {
            try
            {
                //Extract CallbackData & Check Further Actions
                if (callbackData != null)
                {
                    _doAppResponseDataStruct = WebviewUtils.ParseWebviewCallbackData(callbackData);
                    if (_doAppResponseDataStruct != null)
                    {
                        //Check Timeout
                        if (_doAppResponseDataStruct.didTimeout)
                        {
                            // The timeout dialog does not end handling: a timed-out response that
                            // also reports a completed enrollment still goes on to the enrollment
                            // checks below.
                            await TimeoutActionAsync();
                        }

                        //Check Add Enrollment Cta
                        if (HasAddedAnotherEnrollment())
                        {
                            await AddEnrollmentActionAsync();
                        }
                        else if (HasFirstEnrollmentCompleted())
                        {
                            await FirstEnrollmentActionAsync();
                        }
                        else if (HasRegistrationOrEnrollmentCompleted())
                        {
                            await CallSessionData();
                            await NewUserActionAsync();
                        }
                    }
                    else
                    {
                        // An unparseable callback is shown as a generic system error.
                        await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                    }
                }

                // Reached on every path that doesn't throw, so the view model is always
                // deactivated after a callback is handled.
                await OnDeactivated();
            }
            catch (Exception ex)
            {
                Logger.Debug(ex);
                // Progress may still be showing from the follow-up that threw, so it is dismissed
                // before the error dialog.
                Progress.Dismiss();
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                await OnDeactivated();
            }
        }

        /// <summary>
        /// Manage My Memberships Preferences Action
        /// </summary>
        public void ManageMyMembershipsPreferences()
        {
            // Same test as IsMyChoiceLoggedin; standard and logged-out users get no navigation
            // message.
            if (LocalStore.AppValues.LoggedInState == LoginStateEnum.MY_CHOICE_LOGGEDIN || LocalStore.AppValues.LoggedInState == LoginStateEnum.MY_CHOICE_EXCLUSIVE_LOGGEDIN)
            {
                MessagingCenter.Send<object>(this, "MESSAGE_GOTOSETTINGSPAGE");
            }
        }

        /// <summary>
        /// Calls the session data for the _doAppResponseDataStruct back button
        /// This data needed for creating new user when, the User Logs in from DOAPP and then clicked completes the Flow
        /// </summary>
        /// <returns></returns>
        public async Task CallSessionData(bool _isBackButton = false)
        {
            Progress.Show(AppStringResources.please_wait);
            // Null means no stored response. The back-button path still runs its login-state
            // branches, but it skips the new-user login.
            _dalsalorSessionResultStruct = await DalsalorSessionUtils.GetSessionData("DOAPP_RESPONSE_SESSION_KEY");

            //Executes when Back Button is Clicked
            if (_isBackButton)
            {
                // On back, the login state decides the follow-up: MyChoice users refresh
                // enrollments, standard users retrieve post-login data, and logged-out users are
                // logged in only if the session holds both a user ID and a token.
                if (IsMyChoiceLoggedin())
                {
                    //My Choice User Add Enrollment Data Fetch
                    await AddEnrollmentActionAsync();
                }
                else if (IsNonMyChoiceLoggedin())
                {
                    //MeMbership Data Fetch
                    await FirstEnrollmentActionAsync();
                }
                else if (_dalsalorSessionResultStruct != null && HasNewUserBeenCreated())
                {
                    await NewUserActionAsync();
                }

                //Hide CTA Bar After Registration
                await OnViewModelMessage("CLEANUP_CTA", null);
                await OnDeactivated();
            }
            else if (_dalsalorSessionResultStruct == null && LocalStore.AppValues.LoggedInState == LoginStateEnum.NOT_LOGGEDIN)
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                CookieManagementService.DeleteCookies();
            }

            // Runs on both paths. The nested actions show and dismiss their own progress, so this
            // closes the indicator shown above.
            Progress.Dismiss();
        }

        /// <summary>
        /// Push Notification Action
        /// </summary>
        public async Task SetPushNotificationAsync()
        {
            // Both preferences are reset before the prompt, so the push popup flag starts from
            // false each time.
            Preferences.SetString("PUSH_NOTIFICATION", null);

            //Reset the Popup
            Preferences.SetBool("PushEnabledPopUp", false);

            // The decision dialog is passed in as a callback; whether and when it is shown is up
            // to HandlePushNotification.
            await MyChoiceUtils.HandlePushNotification(async () => await OnAwaitDecision(AppStringResources.notif_dialog_title, AppStringResources.notif_dialog_message, AppStringResources.notif_dialog_positive_button_text, AppStringResources.notif_dialog_negative_button_text, NotificationType.Information));
        }

        /// <summary>
        /// Return the Enrollment Counter Prior to Add Enrollment
        /// </summary>
        /// <returns></returns>
        public int GetEnrollmentCounter()
        {
            // A missing list counts as zero enrollments, so the before and after comparison in
            // AddEnrollmentActionAsync still works when no list has been loaded yet.
            if (LocalStore.AppValues.MyChoiceEnrollments == null)
            {
                return 0;
            }
            else
            {
                return LocalStore.AppValues.MyChoiceEnrollments.Count;
            }
        }

        /// <summary>
        /// Check whether New User Has been Created
        /// </summary>
        public bool HasNewUserBeenCreated()
        {
            // Both the user ID and the token are needed; a null session struct gives false through
            // the null-conditional reads.
            if (_dalsalorSessionResultStruct?.UserID != null && _dalsalorSessionResultStruct?.AuthenticationToken != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check Registration & Enrollment
        /// </summary>
        /// <returns></returns>
        public bool HasRegistrationOrEnrollmentCompleted()
        {
            // Throws if no callback has been parsed yet, because the response struct is read
            // directly.
            return _doAppResponseDataStruct.didCompleteRegistration || _doAppResponseDataStruct.didCompleteEnrollment;
        }

        /// <summary>
        /// Check whether My Choice or Exclusive User Logged In
        /// </summary>
        public bool IsMyChoiceLoggedin()
        {
            return LocalStore.AppValues.LoggedInState == LoginStateEnum.MY_CHOICE_LOGGEDIN || LocalStore.AppValues.LoggedInState == LoginStateEnum.MY_CHOICE_EXCLUSIVE_LOGGEDIN;
        }

        /// <summary>
        /// Check whether Non My Choice or Standard User Logged In
        /// </summary>
        public bool IsNonMyChoiceLoggedin()
        {
            return LocalStore.AppValues.LoggedInState == LoginStateEnum.STANDARD_LOGGEDIN || LocalStore.AppValues.LoggedInState == LoginStateEnum.STANDARD_EXCLUSIVE_LOGGEDIN;
        }

        /// <summary>
        /// Check whether Enrollment is Completed
        /// </summary>
        /// <returns></returns>
        public bool IsEnrollmentCompleted()
        {
            return _doAppResponseDataStruct.didCompleteEnrollment;
        }

        /// <summary>
        /// Check whether FirstTime Enrollment Done
        /// </summary>
        /// <returns></returns>
        public bool HasFirstEnrollmentCompleted()
        {
            // Only reachable for standard users, so it never overlaps HasAddedAnotherEnrollment,
            // which needs a MyChoice state.
            return _doAppResponseDataStruct.didCompleteEnrollment && IsNonMyChoiceLoggedin();
        }

        /// <summary>
        /// Check whether Added Another Enrollment Done
        /// </summary>
        /// <returns></returns>
        public bool HasAddedAnotherEnrollment()
        {
            return _doAppResponseDataStruct.didCompleteEnrollment && IsMyChoiceLoggedin();
        }

        /// <summary>
        /// New User Action
        /// </summary>
        private async Task NewUserActionAsync()
        {
            // Users who are already logged in get no action, even when the session holds new
            // credentials.
            if (LocalStore.AppValues.LoggedInState == LoginStateEnum.NOT_LOGGEDIN)
            {
                if (HasNewUserBeenCreated())
                {
                    Progress.Show(AppStringResources.please_wait);

                    // Only DOAPP_SOCIAL_LOGIN uses the social login call; every other type,
                    // including both My Choice types, uses the standard one. Both pass the session
                    // user ID with an empty password.
                    if (_type == WebviewType.DOAPP_SOCIAL_LOGIN)
                    {
                        //Social Login
                        await LoginHandler.SocialLoginFromDoapp(new UserCredentialsType { userID = _dalsalorSessionResultStruct?.UserID, password = string.Empty });
                    }
                    else
                    {
                        //Standard & MyChoice Login
                        await LoginHandler.LoginFromDoapp(new UserCredentialsType { userID = _dalsalorSessionResultStruct?.UserID, password = string.Empty });
                    }

                    Progress.Dismiss();
                    await SetPushNotificationAsync();
                }
                else
                {
                    // A logged-out user without both a user ID and a token in the session cannot
                    // be logged in, so only the error dialog is shown.
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
                }
            }
        }

        /// <summary>
        /// Timeout Action
        /// </summary>
        private async Task TimeoutActionAsync()
        {
            // The idle message depends on whether the enrollment was finished: finished gets the
            // continue text, unfinished gets the start-over text.
            string message = _doAppResponseDataStruct.didCompleteEnrollment ? AppStringResources.idleContinue : AppStringResources.idleStartOver;
            await DialogService.DisplayAlertAsync(AppStringResources.idleHeader, message, AppStringResources.ok);
        }

        /// <summary>
        /// Add Another Enrollment Action
        /// </summary>
        private async Task AddEnrollmentActionAsync()
        {
            Progress.Show(AppStringResources.please_wait);

            // The count is taken before the cached enrollments for this user are removed and
            // fetched again. The comparison below detects an added enrollment only by a changed
            // count.
            int enrollmentBeforeCounter = GetEnrollmentCounter();
            if (CacheService.Contains(CacheKeyConstants.CACHE_KEY_MC_ENROLLMENTS + LocalStore.AppValues.UserID))
            {
                CacheService.Remove(CacheKeyConstants.CACHE_KEY_MC_ENROLLMENTS + LocalStore.AppValues.UserID);
            }

            await MyChoiceUtils.GetEnrollments();
            int enrollmentAfterCounter = GetEnrollmentCounter();

            Progress.Dismiss();

            // For example, 2 before and 3 after triggers the push prompt and an ADD_NEW message to
            // switch the selected enrollment. Equal counts do nothing more.
            if (enrollmentBeforeCounter != enrollmentAfterCounter)
            {
                await SetPushNotificationAsync();

                //Set Message To Switch Selected Enrollment
                MessagingCenter.Send<object, UpdateEnrollmentTypeEnum>(this, "UPDATE_SELECTED_ENROLLMENT", UpdateEnrollmentTypeEnum.ADD_NEW);
            }
        }

        /// <summary>
        /// First Enrollment Action
        /// </summary>
        private async Task FirstEnrollmentActionAsync()
        {
            Progress.Show(AppStringResources.please_wait);
            // The third-party flag defaults to false when the preference was never stored.
            await LoginHandler.postLoginDataRetrieval(Preferences.GetBool("ThirdPartyLoggedIn", false));

            Progress.Dismiss();

            // The push prompt only follows if the retrieval left at least one enrollment in
            // LocalStore.
            if (LocalStore.AppValues.MyChoiceEnrollments != null && LocalStore.AppValues.MyChoiceEnrollments.Count > 0)
            {
                await SetPushNotificationAsync();
            }
        }

        /// <summary>
        /// Sets the SolviNia Session Data for the Doapp Types mentioned below
        /// </summary>
        /// <param name="_type"></param>
        /// <returns></returns>
        private async Task SetSolviNiaSessionDataForDoapp(WebviewType _type)
        {
            // DOAPP_SOCIAL_LOGIN is the only SetupUrl type that gets no fraud session data here.
            // The parameter hides the field of the same name, but InitAsync passes that field in.
            if (_type == WebviewType.DOAPP_MY_CHOICE_ADD_ENROLLMENT || _type == WebviewType.DOAPP_REGISTRATION || _type == WebviewType.DOAPP_MY_CHOICE_REGISTRATION || _type == WebviewType.DOAPP_MY_CHOICE_SIGNUP)
            {
                var _sessionId = await GenerateSolviniaSessionId();

                // A null or empty session ID stores nothing, and no error is shown.
                if (!string.IsNullOrEmpty(_sessionId))
                {
                    // Uses the same iOS/other client IDs as SetupUrl.
                    string _sessionData = DalsalorSessionUtils.CreateSolviniaSessionDataForDoapp(_sessionId, DeviceInformation.OSType == OSTypEnum.IOS ? "15" : "16");
                    await DalsalorSessionUtils.SetData(AppConstants.DOAPP_SOLVINIA_SESSION_KEY, _sessionData);
                }
            }
        }

        /// <summary>
        /// Generate Session ID For SolviNia
        /// </summary>
        /// <returns></returns>
        private async Task<string> GenerateSolviniaSessionId()
        {
            string _solviniaSessionId = string.Empty;

            LatLng latLng = await FraudInfoProviderUtils.GetGeolocation();

            // Without a location, the session ID is still requested, using 0, 0 as coordinates.
            if (latLng != null)
            {
                _solviniaSessionId = await _fraudInfoService.GetSolviNiaSessionID(latLng.Latitude, latLng.Longitude);
            }
            else
            {
                _solviniaSessionId = await _fraudInfoService.GetSolviNiaSessionID(0, 0);
            }

            return _solviniaSessionId;
        }
    }
}
