/*
 * Registers this device's push token as an alert destination on the user's active MyChoice
 * enrollments, and loads the per-country list of social login platforms that are unavailable.
 * HandlePushNotification decides whether setup should run. InitialPushSetup then fetches each
 * active enrollment through GetEnrollmentInformation, edits its supported delivery alerts in
 * memory and sends all of its alerts back through UpdateDeliveryAlertsRequest. Both request
 * methods post through the MyChoice service and cache a complete response for one hour under the
 * same per-enrollment key. Shared state lives in the static AppValues and the Preferences store:
 * the "PUSH_NOTIFICATION" value written after a successful update makes HandlePushNotification
 * skip later setup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using Services = DALSALOR.TelleTra.PCL.Services;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service
{
    /// <summary>
    /// Holds only the injected services; every value it reads or changes between calls sits in
    /// AppValues or the Preferences store, so results depend on what login and locale code has set
    /// there first.
    /// </summary>
    public class LoginSelectionViewModelService : ILoginSelectionViewModelService
    {
        private readonly ICacheService _cacheService;
        private readonly ISocialLoginService _socialLoginService;
        private readonly IPreferencesService _preferencesService;
        private readonly IDeviceInfoService _deviceInfoService;
        private readonly IMyChoiceService _myChoiceService;
        private readonly ISocialMedia _socialMediaService;
        /// <summary>
        /// Alert type codes that receive the push destination; InitialPushSetup leaves alerts of
        /// any other type unedited, though they are still sent in the update.
        /// </summary>
        private static readonly List<string> SupportedPushAlerts = new List<string>
        {
           PreferencesConstants.DAY_BEFORE_DELIVERY_NOTIFICATION,
           PreferencesConstants.DAY_OF_DELIVERY_NOTIFICATION,
           PreferencesConstants.DELIVERY_CONFIRMATION_NOTIFICATION,
           PreferencesConstants.TENDERED_TO_DALSALOR_RETAIL_LOCATION,
           PreferencesConstants.DELAY_DUE_TO_UNEXPECTED_CIRCUMSTANCES,
           PreferencesConstants.DELIVERY_ALERT_IMMINENT_DELIVERY_IN_60_MINUTES_NOTIFICATION,
           PreferencesConstants.DELIVERY_ALERT_SHIP_NOTIFICATION,
           PreferencesConstants.DELIVERY_ALERT_CODE_DELIVERY_SCHEDULE_UPDATES,
           PreferencesConstants.DELIVERY_ALERT_CODE_PACKAGE_AVAILABLE_FOR_PICKUP

        };
        /// <summary>
        /// Status code an enrollment must carry for InitialPushSetup to process it;
        /// IsEligibleForPushNotifications compares against AppConstants.ENROLLMENT_STATUS_ACTIVE
        /// instead.
        /// </summary>
        readonly string ACTIVE = "01";

        public LoginSelectionViewModelService(ICacheService cacheService, ISocialLoginService socialLoginService, IPreferencesService preferencesService, IDeviceInfoService deviceInfoService, IMyChoiceService myChoiceService, ISocialMedia socialMedia)
        {
            _cacheService = cacheService;
            _socialLoginService = socialLoginService;
            _preferencesService = preferencesService;
            _deviceInfoService = deviceInfoService;
            _myChoiceService = myChoiceService;
            _socialMediaService = socialMedia;
        }
        bool IsEligibleForPushNotifications()
        {
            // Eligible only in the MYCHOICE or SKIPMC login states and only when at least one
            // enrollment has the active status; null entries are passed over by the
            // null-conditional check, and a null or empty list gives false.
            if (AppValues.LoggedInState == LoginStateEnum.MYCHOICE || AppValues.LoggedInState == LoginStateEnum.SKIPMC)
            {
                if (AppValues.MyChoiceEnrollments != null && AppValues.MyChoiceEnrollments.Count > 0)
                {
                    if (AppValues.MyChoiceEnrollments.Any(x => x?.EnrollmentStatusCode == AppConstants.ENROLLMENT_STATUS_ACTIVE))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        bool HasPreviousPushNotificationToken()
        {
            // Returns true only while no non-blank "PUSH_NOTIFICATION" value is stored;
            // InitialPushSetup writes that value after a successful update, so setup is attempted
            // on each call until one update succeeds.
            if (!string.IsNullOrWhiteSpace(Services.Services.Preferences.GetString("PUSH_NOTIFICATION", null)))
            {
                return false;
            }
            return true;
        }

        public async Task HandlePushNotification(Func<Task<bool>> dialogCallback)
        {
            // Both conditions must hold: nothing registered yet and an active enrollment in a
            // MyChoice login state. Platforms other than Android and iOS do nothing.
            if (HasPreviousPushNotificationToken() && IsEligibleForPushNotifications())
            {
                if (Device.RuntimePlatform == "Android")
                {
                    if (!Services.Services.Preferences.GetBool("PushEnabledPopUp", false))
                    {
                        // The flag is set before the dialog is awaited, so an Android user is
                        // asked at most once, whether they accept, decline or the app closes while
                        // the dialog is open.
                        Services.Services.Preferences.SetBool("PushEnabledPopUp", true);
                        if (await dialogCallback())
                        {
                            Services.Services.Progress.Show(AppStringResources.please_wait);
                            // Runs on a thread-pool task while the progress indicator stays up,
                            // using the Android push media code; InitialPushSetup catches
                            // exceptions from its own body, so Dismiss is still reached when setup
                            // fails.
                            await Task.Run(async () =>
                            {
                                await InitialPushSetup(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
                            });
                            Services.Services.Progress.Dismiss();
                        }
                    }
                }
                else if (Device.RuntimePlatform == "iOS" && _deviceInfoService.HasPushNotifications())
                {
                    // iOS gets no prompt from this method; setup runs whenever the device service
                    // reports push support, with the iOS push media code.
                    Services.Services.Progress.Show(AppStringResources.please_wait);
                    await Task.Run(async () =>
                    {
                        await InitialPushSetup(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
                    });
                    Services.Services.Progress.Dismiss();
                }
            }
        }

        bool HasNewPushNotificationToken()
        {
            // True only when a previous token is known and differs from the current one, e.g.
            // previous "abc" and current "xyz"; a null previous token gives false, which also
            // keeps RemoveOldPushNotification from passing null to string.Contains, which throws
            // on a null argument.
            if (AppValues.PreviousPushNotificationDeviceToken != null && AppValues.PushNotificationDeviceToken != AppValues.PreviousPushNotificationDeviceToken)
            {
                return true;
            }
            return false;
        }

        void RemoveOldPushNotification(DeliveryAlertsType alert)
        {
            // Marks only the first destination, of a media type other than "OO", that has an
            // address containing the previous token; the destination stays in the list, and the
            // flag is what the update request carries to ask for its removal. With no match the
            // alert is unchanged.
            var removeRedundantDeviceType = alert.AlertDestinations.AlertDestination.Find(x => x.MediaType.Code != "OO" && x.MediaSendTo.Any(str => str.Contains(AppValues.PreviousPushNotificationDeviceToken)));

            if (removeRedundantDeviceType != null)
            {
                removeRedundantDeviceType.RemoveDestinationIndicator = "true";
            }
        }
        /// <summary>
        /// Setting up the push notification for the user
        /// </summary>
        /// <returns>The push setup.</returns>
        public async Task InitialPushSetup(string codeDevicePush)
        {
            try
            {
                // The counter rises before the fetch, so an active enrollment whose fetch returns
                // nothing still counts toward the limit of five.
                var enrollmentCounter = 0;
                // A null enrollment list throws here and is logged by the outer catch;
                // HandlePushNotification only calls this after checking that the list is
                // non-empty.
                foreach (var enrollment in AppValues.MyChoiceEnrollments)
                {
                    if (enrollment.EnrollmentStatusCode == ACTIVE)
                    {
                        enrollmentCounter++;
                        MCEnrollmentResponseExt myEnrollmentInfo = null;
                        myEnrollmentInfo = await GetEnrollmentInformation(enrollment.EnrollmentNumber);

                        // Enrollments with no returned information or no delivery address are
                        // skipped and get no update request.
                        if (myEnrollmentInfo != null && myEnrollmentInfo.MCEnrollmentResponse != null && myEnrollmentInfo.MCEnrollmentResponse.EnrollmentInformation != null && myEnrollmentInfo.MCEnrollmentResponse.EnrollmentInformation.DeliveryAddress != null)
                        {
                            var enrolled = myEnrollmentInfo.MCEnrollmentResponse.EnrollmentInformation;
                            if (enrolled.DeliveryInstructions != null)
                            {
                                foreach (var alert in enrolled.DeliveryInstructions.DeliveryAlerts)
                                {
                                    if (SupportedPushAlerts.Contains(alert.Type.Code))
                                    {
                                        Services.Services.Logger.Debug(AppValues.PushNotificationDeviceToken);
                                        Services.Services.Logger.Debug(AppValues.PreviousPushNotificationDeviceToken);

                                        // Duplicate cleanup runs only on iOS; on Android only the
                                        // token steps below apply to the alert.
                                        if (Device.RuntimePlatform == "iOS")
                                        {
                                            try
                                            {
                                                // The cleanup runs only when some non-"OO"
                                                // destination has at least one address; the grouping
                                                // itself then covers every destination, of any media
                                                // type.
                                                if (alert.AlertDestinations.AlertDestination.Any(x => x.MediaType.Code != "OO" && x.MediaSendTo.Any()))
                                                {
                                                    // Destinations are grouped by their first address,
                                                    // and in each group of two or more the first is kept
                                                    // and the rest are marked for removal; three
                                                    // destinations all sent to one token keep the first
                                                    // and mark two. A destination with an empty address
                                                    // list makes the indexer throw, and the catch below
                                                    // then skips cleanup for this alert only.
                                                    foreach (var (MostRecent, Others) in alert.AlertDestinations.AlertDestination
                                                    .GroupBy(x => x.MediaSendTo[0])
                                                    .Where(g => g.Count() > 1)
                                                    .Select(g => (g.FirstOrDefault(), g.Skip(1).ToList())))
                                                    {
                                                        // Written once for each duplicate group found, with
                                                        // the same value each time.
                                                        Services.Services.Preferences.SetString("PUSH_DUPLICATE_POPUP", "Popup", false);
                                                        Others.ForEach(c => c.RemoveDestinationIndicator = "true");
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                ExceptionHandler.Handle(ex);
                                            }
                                        }

                                        // The old-token destination is marked before the current
                                        // token is checked, so after a token change the alert
                                        // carries both the removal mark and a new destination.
                                        if (HasNewPushNotificationToken())
                                        {
                                            RemoveOldPushNotification(alert);
                                        }

                                        // Adds a destination only when no non-"OO" destination
                                        // already has an address containing the current token, so
                                        // repeated runs with an unchanged token add no second
                                        // entry; the new entry uses the media code passed in by
                                        // the caller.
                                        if (alert.AlertDestinations.AlertDestination.Find(x => x.MediaType.Code != "OO" && x.MediaSendTo.Any(str => str.Contains(AppValues.PushNotificationDeviceToken))) == null)
                                        {
                                            var codeDescriptionType = new MCECodeDescriptionType();
                                            codeDescriptionType.Code = codeDevicePush;

                                            var AlertDestinationIndicator = new EachAlertDestinationType();
                                            AlertDestinationIndicator.MediaType = codeDescriptionType;
                                            AlertDestinationIndicator.MediaSendTo = new List<string> { AppValues.PushNotificationDeviceToken };

                                            alert.AlertDestinations.AlertDestination.Add(AlertDestinationIndicator);
                                        }
                                    }
                                }
                            }

                            // The update is sent for every enrolment with a delivery address and
                            // delivery instructions, including the alerts that were not changed.
                            var updateResponse = enrolled.DeliveryInstructions == null ? null : await UpdateDeliveryAlertsRequest(enrolled.EnrollmentNumber, enrolled.DeliveryInstructions.DeliveryAlerts);
                            // Any non-null response counts as success here, even one without
                            // enrollment information; once these values are written,
                            // HandlePushNotification stops running setup.
                            if (updateResponse != null)
                            {
                                Services.Services.Preferences.SetString("PUSH_NOTIFICATION", "RegisteredPush", false);
                                Services.Services.Preferences.SetString("PUSH_DUPLICATE_REMOVED", "RemovedDuplicates", false);
                            }
                        }
                        // Only active enrollments reach this check, so at most five are processed;
                        // with seven active ones the loop ends after the fifth, and inactive ones
                        // in between don't count.
                        if (enrollmentCounter == 5)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in fetching, editing or posting ends the whole loop; enrollments
                // already updated keep their server changes and the values already written.
                Services.Services.Logger.Debug(ex.Message);
                Services.Services.Logger.Debug("Couldnt get MyChoice Enrollments");
            }
        }

        /// <summary>
        /// Builds the request from the edited alerts: each alert becomes an update entry with its
        /// type and, per destination, its name, addresses, media type, locale and removal flag, so
        /// marks set by InitialPushSetup travel with the request. A null alert still yields an
        /// entry with a null type and no destinations. Locale is sent only when one is selected;
        /// supported media types are email, SMS and the current platform's push code.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> UpdateDeliveryAlertsRequest(string enrollmentNumber, List<DeliveryAlertsType> deliveryAlerts, List<string> requestOptions = null)
        {
            MCEnrollmentResponseExt myEnrollmentInfo = null;
            JsonRequest jsonRequest = new JsonRequest();

            UpdateDeliveryAlertsRequest updateDeliveryAlertsRequest = new UpdateDeliveryAlertsRequest();
            List<MCEUpdateDeliveryAlertsType> deliveryAlertsType = new List<MCEUpdateDeliveryAlertsType>();

            foreach (var alert in deliveryAlerts)
            {
                MCEUpdateDeliveryAlertsType x = new MCEUpdateDeliveryAlertsType();
                x.Type = alert?.Type;

                x.AlertDestinations = new DeliveryTypes();
                x.AlertDestinations.AlertDestination = new List<AlertDestinationTypeForRequest>();

                if (alert?.AlertDestinations != null)
                {
                    foreach (var alertDestination in alert.AlertDestinations?.AlertDestination)
                    {
                        AlertDestinationTypeForRequest y = new AlertDestinationTypeForRequest();
                        y.Name = alertDestination?.Name;
                        y.MediaSendTo = alertDestination?.MediaSendTo;
                        y.MediaType = alertDestination?.MediaType;
                        y.Locale = alertDestination?.Locale;
                        y.RemoveDestinationIndicator = alertDestination?.RemoveDestinationIndicator;

                        x.AlertDestinations.AlertDestination.Add(y);
                    }
                }
                deliveryAlertsType.Add(x);
            }

            updateDeliveryAlertsRequest.DeliveryAlerts = deliveryAlertsType;


            if (AppValues.SelectedLocale != null)
            {
                MCELocaleType mCELocaleType = new MCELocaleType();
                mCELocaleType.Country = AppValues.SelectedLocale.Country;
                mCELocaleType.Language = AppValues.SelectedLocale.Language.ToString();

                updateDeliveryAlertsRequest.Locale = mCELocaleType;
            }

            updateDeliveryAlertsRequest.EnrollmentNumber = enrollmentNumber;

            List<string> supportedMediaTypesCodes = new List<string>();
            supportedMediaTypesCodes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypesCodes.Add(PreferencesConstants.SEND_BY_CODE_SMS);

            if (Device.RuntimePlatform == "Android")
            {
                supportedMediaTypesCodes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                supportedMediaTypesCodes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }

            SupportedMediaTypes supportedMediaTypes = new SupportedMediaTypes();
            supportedMediaTypes.MediaType = supportedMediaTypesCodes;
            updateDeliveryAlertsRequest.SupportedMediaTypes = supportedMediaTypes;

            jsonRequest.WebServiceRequest = updateDeliveryAlertsRequest;

            myEnrollmentInfo = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(jsonRequest);

            if (myEnrollmentInfo?.MCEnrollmentResponse != null)
            {
                if (myEnrollmentInfo?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // Uses the same key as GetEnrollmentInformation, so the updated enrollment
                    // replaces any cached copy for one hour; a response without enrollment
                    // information leaves the cache as it was.
                    _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), myEnrollmentInfo?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }

            return myEnrollmentInfo;
        }

        public async Task<List<string>> CheckSocialMediaAvailability(string selectedCountry = null)
        {
            // A missing country falls back to the selected locale's country; this read sits
            // outside the try, so a null selected locale throws to the caller.
            if (string.IsNullOrEmpty(selectedCountry))
            {
                selectedCountry = AppValues.SelectedLocale.Country;
            }

            try
            {
                //Adding selectedCountry to differentiate banned providers in different countries
                string key = string.IsNullOrWhiteSpace(selectedCountry) ? CacheKeyConstants.CACHE_KEY_SOCIAL_LOGIN_PROVIDERS : CacheKeyConstants.CACHE_KEY_SOCIAL_LOGIN_PROVIDERS + $"_{selectedCountry}";

                //Force refresh if key doesn't exist
                AppValues.SocialMediaNotAvailableList = null;

                // With the local flag set, the list is rebuilt from the embedded file; otherwise
                // it stays null and that null is cached for ten days. For country "FR" the key is
                // the providers key followed by "_FR", while a blank country uses the bare key.
                if (Services.Services.Preferences.GetBool("LOCAL_SOCIAL_MEDIA_ENABLED", false))
                {
                    GetLocalSocialPlatforms(selectedCountry);
                }
                else
                {
                    _cacheService.Set(key, AppValues.SocialMediaNotAvailableList, TimeSpan.FromDays(10));
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, null, ErrorStateEnum.INFO);
            }
            // The caller gets null when the local flag is off, the file could not be read or its
            // text was empty, and may get a partly filled list when parsing failed after the list
            // was reset.
            return AppValues.SocialMediaNotAvailableList;
        }
        public void GetLocalSocialPlatforms(string selectedCountry)
        {
            var smJsonString = string.Empty;

            try
            {
                // The list is read from a manifest resource of the resources assembly, not
                // downloaded; a missing resource yields a null stream, and the StreamReader then
                // throws into the catch below.
                var assembly = System.Reflection.Assembly.Load(new System.Reflection.AssemblyName("DALSALOR.TelleTra.PCL.Resources"));
                var stream = assembly.GetManifestResourceStream("DALSALOR.TelleTra.PCL.Resources.Resx.SocialMediaBlackList.json");
                using (var reader = new System.IO.StreamReader(stream))
                {
                    smJsonString = reader.ReadToEnd();
                }
                ParseSocialPlatforms(smJsonString, selectedCountry);
            }
            catch (Exception ex)
            {
                // The report carries the web path of a file with the same name and whatever text
                // was read, which stays empty when reading failed before ReadToEnd finished.
                var properties = new Dictionary<string, string>
                {
                    {"URL",AppConstants.APP_DOMAIN + "/assets/Xamarin/SocialMediaBlackList.json" },
                    {"smJsonString", smJsonString  }
                };
                ExceptionHandler.Handle(ex, properties, ErrorStateEnum.INFO);
            }
        }

        public void ParseSocialPlatforms(string smJsonString, string selectedCountry)
        {
            // Empty text leaves the list as the caller left it. The JSON holds a
            // "SocialMediaBlackList" object keyed by country, each value an array of objects with
            // a "Name"; country "DE" with entries named "A" and "B" yields the list "A", "B".
            if (!string.IsNullOrEmpty(smJsonString))
            {
                dynamic smJObject = JsonUtilities.ConvertJsonToJObject(smJsonString);

                //Get country specific social media platforms
                dynamic countrySpecificPlatforms = smJObject["SocialMediaBlackList"][selectedCountry];

                //Clear List
                AppValues.SocialMediaNotAvailableList = new List<string>();

                // When the country entry is null or has no items, the list stays empty rather than
                // null, which callers can tell apart from the flag-off result.
                if (countrySpecificPlatforms != null && countrySpecificPlatforms.Count > 0)
                {
                    //Add country specific platforms to blacklist
                    LoopThroughCountrySpecificSocialPlatforms(countrySpecificPlatforms);
                }


            }
        }

        private void LoopThroughCountrySpecificSocialPlatforms(dynamic countrySpecificPlatforms)
        {
            foreach (var item in countrySpecificPlatforms)
            {
                // The shared list is re-read for each item and filled only while it is non-null;
                // Value takes the raw value of each item's "Name" token.
                var list = AppValues.SocialMediaNotAvailableList;
                if (list != null)
                {
                    list.Add(item["Name"].Value);
                }
            }
        }

        /// <summary>
        /// Builds the same request shape as the update: optional request options, the locale when
        /// one is selected, the enrollment number, and email, SMS and the platform push code as
        /// media types. The response is returned even when it lacks enrollment information, but
        /// only complete ones are cached, for one hour.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> GetEnrollmentInformation(string enrollmentNumber, List<string> requestOptions = null)
        {
            MCEnrollmentResponseExt myEnrollmentInfo = null;
            JsonRequest jsonRequest = new JsonRequest();

            GetEnrollmentInformationRequest getEnrollmentInformationRequest = new GetEnrollmentInformationRequest();

            if (requestOptions != null)
            {
                getEnrollmentInformationRequest.Request = new RequestType();

                getEnrollmentInformationRequest.Request.RequestOption = requestOptions;
            }

            if (AppValues.SelectedLocale != null)
            {
                MCELocaleType mCELocaleType = new MCELocaleType();
                mCELocaleType.Country = AppValues.SelectedLocale.Country;
                mCELocaleType.Language = AppValues.SelectedLocale.Language.ToString();

                getEnrollmentInformationRequest.Locale = mCELocaleType;
            }

            getEnrollmentInformationRequest.EnrollmentNumber = enrollmentNumber;

            List<string> supportedMediaTypesCodes = new List<string>();
            supportedMediaTypesCodes.Add(PreferencesConstants.SEND_BY_CODE_EMAIL);
            supportedMediaTypesCodes.Add(PreferencesConstants.SEND_BY_CODE_SMS);

            if (Device.RuntimePlatform == "Android")
            {
                supportedMediaTypesCodes.Add(PreferencesConstants.SEND_BY_CODE_ANDROID_PUSH);
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                supportedMediaTypesCodes.Add(PreferencesConstants.SEND_BY_CODE_IOS_PUSH);
            }

            SupportedMediaTypes supportedMediaTypes = new SupportedMediaTypes();
            supportedMediaTypes.MediaType = supportedMediaTypesCodes;
            getEnrollmentInformationRequest.SupportedMediaTypes = supportedMediaTypes;

            jsonRequest.WebServiceRequest = getEnrollmentInformationRequest;

            myEnrollmentInfo = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(jsonRequest);

            if (myEnrollmentInfo?.MCEnrollmentResponse != null)
            {
                if (myEnrollmentInfo?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber), myEnrollmentInfo?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }

            return myEnrollmentInfo;
        }

        public void CancelSocialLogin()
        {
            // Logs out only a user whose social session is still valid and whose login state is
            // SOCIAL; users in any other login state keep their session.
            var hasValidSession = _socialLoginService.HasValidSession();
            var userWithoutMyProfile = AppValues.LoggedInState == LoginStateEnum.SOCIAL;
            if (hasValidSession && userWithoutMyProfile)
            {
                PCL.Utilities.Handlers.LoginHandler.Logout();
            }
        }
    }
}
