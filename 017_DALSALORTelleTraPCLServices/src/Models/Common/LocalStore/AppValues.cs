/*
 * Holds process-wide session and app state as static members. This covers authentication and
 * session tokens, user credentials, locale and culture choices, push-notification tokens, cached
 * lists, live chat details and various refresh flags. Values live only in memory for the life of
 * the process, and any code can read or write them. Login state changes are sent to registered
 * ILoginStateChangeListener objects, eligibility changes raise MyChoiceEligible, and Reset clears
 * the sign-in values. The social login service is resolved from ServiceContainer on first use.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Database;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore
{

    public static class AppValues
    {
        public static bool UpdateSubcategoryCache { get; set; } = false;
        public static bool RefreshTrackInformation { get; set; } = false;
        public static bool RefreshTrackList { get; set; } = false;
        public static bool RefreshPlannerList { get; set; } = false;
        public static bool isStandardAuthRequest { get; set; } = false;

        public static bool RestartAfterConnection = false;
        public static bool RemoteSocialFileReadError = false;

        public static AppStartMode StartMode = AppStartMode.Normal;
        private static UserCredentialsType userCred;
        public static UserCredentialsType UserCred
        {
            get { return userCred; }
            set
            {
                // The != check only skips storing the same reference again; no event is raised
                // either way.
                if (userCred != value)
                {
                    userCred = value;
                }
            }
        }

        public static string SocialLoginResponse { get; set; }
        public static string LegalAgreementURL { get; set; }
        public static string AuthenticationToken { get; set; }

        /// <summary>
        /// Starts true, and Reset sets it back to true.
        /// </summary>
        public static bool InitialLogin = true;

        /// <summary>
        /// This holds for ACL session_token.
        /// </summary>
        public static string SessionToken { get; set; }
        public static string accessToken { get; set; }
        public static DateTime LastWsCallTimeStamp { get; set; }
        public static Locale SelectedLocale { get; set; }
        public static Locale SelectedWebLocale { get; set; }

        public static bool VAEligibility = false;
        public static CultureInfo TranslationCulture { get; set; }
        public static CultureInfo FormattingCulture { get; set; }
        public static string MenuPageCurrent { get; set; }

        public static bool registeredForAPNS { get; set; }
        public static bool registeredApnsWithDalsalor { get; set; }
        public static string PushNotificationDeviceToken { get; set; }
        public static string PreviousPushNotificationDeviceToken { get; set; }
        public static bool InitialMyChoiceEligible { get; set; } = false;

        public static bool HasMyChoice { get; set; } = false;
        public static IEnumerable<string> AvailableMyChoiceCountries { get; set; }
        public static List<TrackingItem> packageTrackingList { get; set; }
        /// <summary>
        /// Starts null and Reset sets it back to null, so callers must handle null as well as an
        /// empty list.
        /// </summary>
        public static List<EnrollmentSummaryInfoType> MyChoiceEnrollments { get; set; } = null;

        public static List<PickerItem> SuffixOptions { get; set; } = null;

        public static PaymentOptions PaymentOptions { get; set; } = null;
        public static List<string> CookieStrings { get; set; }
        public static CookieContainer CookieContainer { get; set; }
        public static string quoteBackURL { get; set; }
        public static string shipBackURL { get; set; }

        public static string UserID { get; set; }
        public static bool DisableFacebook { get; set; } = false;

        public static string Blackbox { get; set; }
        public static string UserDOB { get; set; }

        public static string QueueID { get; set; }
        public static string LiveChatFirstName { get; set; }
        public static string LiveChatLastName { get; set; }
        public static string LiveChatPhoneNumber { get; set; }
        public static string LiveChatEmail { get; set; }
        public static string LiveChatCaseSubject { get; set; }
        public static string LiveChatTrackingNumber { get; set; }
        public static string LiveChatTranscript { get; set; }

        public static bool IsShowSettings { get; set; }

        public static GlobalLocatorInput LocationFilterOptions = null;

        #region Login State
        /// <summary>
        /// Starts as an empty list; listeners are called in the order they registered.
        /// </summary>
        private static IList<ILoginStateChangeListener> _loginStateChangedListners = new List<ILoginStateChangeListener>();

        private static void OnLoginStateChanged ()
        {
            // The loop runs over a snapshot from ToArray, so a listener that registers or
            // deregisters during its callback does not break it. Such a change applies from the
            // next broadcast.
            foreach (var item in _loginStateChangedListners.ToArray())
            {
                item.OnStateChanged (loggedInStateField);
            }
        }

        public static void RegisterLoginStateChange (ILoginStateChangeListener listner)
        {
            // Duplicates are not checked, so a listener added twice is called twice per change and
            // needs two removals.
            _loginStateChangedListners?.Add (listner); 
        }

        public static void DeRegisterLoginStateChange (ILoginStateChangeListener listner)
        {
            // A null listener is ignored, and List.Remove drops only the first matching entry.
            if (_loginStateChangedListners != null && _loginStateChangedListners.Count > 0 && listner != null)
                _loginStateChangedListners?.Remove (listner);
        }

        public static void ResetLoginStateListener() 
        {
            // Removes every listener at once, including any registered elsewhere.
            _loginStateChangedListners?.Clear ();
        }
        private static LoginStateEnum loggedInStateField;
        public static LoginStateEnum LoggedInState
        {
            get
            {
                return loggedInStateField;
            }
            set
            {
                // Listeners are called on every assignment, even when the value is unchanged, so
                // assigning the same state twice notifies each listener twice.
                if (loggedInStateField != value) { loggedInStateField = value; }
                OnLoginStateChanged ();
            }
        }
        #endregion
        public static event EventHandler MyChoiceEligible;

        private static bool IsMyChoiceEligibleField;
        public static bool IsMyChoiceEligible
        {
            get { return IsMyChoiceEligibleField; }
            set
            {
                IsMyChoiceEligibleField = value;
                // Raised on every assignment, even when the value is unchanged, with a null sender
                // and empty args; handlers read IsMyChoiceEligible to get the new value.
                if (MyChoiceEligible != null) { MyChoiceEligible(null, EventArgs.Empty); }
            }
        }

        public static readonly IEnumerable<string> COUNTRY_LIST_12HR_TIME_FORMAT = new string[]{"US","PR"};

        /// <summary>
        /// Compares SelectedLocale.Country against the list with ordinal, case-sensitive string
        /// equality. SelectedLocale must therefore be set before this is read, and "us" does not
        /// match "US".
        /// </summary>
        public static bool IsCurrentRegion12HrTimeFormat => COUNTRY_LIST_12HR_TIME_FORMAT.Contains(SelectedLocale.Country);

        public static bool IsMyChoiceSectionChanged { get; set; }
        public static bool IsDCRSectionChanged { get; set; }
        public static bool IsDCOSectionChanged { get; set; }

        public static List<string> SocialMediaNotAvailableList { get; set; }


        public static bool IsOnDeliveryOptionsCTA { get; set; }

        public static bool HAS_ACCEPTED_MYCHOICE_TERMS { get; set; }

        public static bool IsClipboardAlertActive { get; set; }

        public static string SharedSessionCookie { get; set; }

        /// <summary>
        /// Clears the tokens, the shared cookie, the user identity, the payment options and the
        /// MyChoice data, and sets InitialLogin back to true. It leaves LoggedInState, listeners,
        /// locales, the cookie container, push tokens and live chat values as they were, so login
        /// state has to be changed separately.
        /// </summary>
        public static void Reset() {
            AuthenticationToken = null;
            SessionToken = null;
            SharedSessionCookie = null;
            MyChoiceEnrollments = null;
            UserID = null;
            UserCred = null;
            InitialLogin = true;
            SocialLoginResponse = null;
            HasMyChoice = false;
            PaymentOptions = null;
            isStandardAuthRequest = false;            
        }

        public static ISocialLoginService RegisteredSocialService
        {
            get
            {
                // Only a successful resolution is cached. When nothing is registered, the warning
                // is logged and resolution is tried again on the next read, so a service
                // registered later is still found.
                if (_registeredSocialService == null)
                {
                    _registeredSocialService = ServiceContainer.Resolve<ISocialLoginService>(true);
                    if (_registeredSocialService == null)
                    {
                        Logger.Warn("No social provider was registered.");
                    }
                }

                return _registeredSocialService;
            }
        }

        private static ISocialLoginService _registeredSocialService;

        public static bool AppInOfflineMode { get; set; } = false;
        public static float AndroidNavBarSize { get; set; }

        public static string VisitorId { get; set; }

        public static string LiveChatDeploymentURL { get; set; }
        public static string LiveChatChatURL{ get; set; }
        public static string LiveChatOrgID{ get; set; }
        public static string LiveChatDeploymentID { get; set; }
    }
}
