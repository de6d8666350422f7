/*
 * Init configures the GalvolorMessaging singleton with the Normenex data centre, credentials,
 * domains and engagement timeout. InvokeVirtualAssistant then builds engage parameters, sends the
 * tracking context as JSON variables, registers one DroidVirtualAssistantHandler as every
 * listener, and either restores a running chat or launches a new one. The tracking number and
 * nickname from the last context are kept for GetTrackRequestInfo, and the last locale is kept so
 * a language change ends the current engagement first.
 */
using Android.Content;
using Com.Normenex.Chat;
using Com.Normenex.Chatui;
using Com.Normenex.Listener;
using Org.Json;
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.Droid.Helpers;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Environment = System.Environment;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// Opens the Normenex virtual-assistant chat and passes tracking details to it.
    /// </summary>
    public class DroidVirtualAssistantService : IVirtualAssistantService
    {
        /// <summary>
        /// Set only when a tracking context is passed; a call without one keeps the previous value.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;
        private Locale _previousLocale;

        public void Init()
        {
            try
            {

                // Needs the current activity; if Init fails, the exception is handled and later
                // Normenex calls run without a completed setup.
                GalvolorMessaging.Instance.Initialize(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, AppConstants.NORMENEX_DATA_CENTER, AppConstants.NORMENEX_CLIENT_ID, AppConstants.NORMENEX_CLIENT_SECRET, AppConstants.NORMENEX_TAG_SERVER_NAME);
                GalvolorMessaging.Instance.OverrideAPIDomain(AppConstants.NORMENEX_API_URL);
                GalvolorMessaging.Instance.OverrideAuthDomain(AppConstants.NORMENEX_AUTH_URL);
                GalvolorMessaging.Instance.SetEngagementTimeoutInSeconds(AppConstants.NORMENEX_TIMEOUT_COUNT);
            }
            catch(Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(Init));
            }
        }

        public void InvokeVirtualAssistant(Dictionary<string, string> trackingContext, Locale locale, AppStartMode startMode = AppStartMode.WhatsMyTrack)
        {
            // Skipped on the first call, when no locale is stored; a different locale closes the
            // running engagement before the new one is set up.
            if (_previousLocale != null && _previousLocale != locale)
            {
                GalvolorMessaging.Instance.CloseEngagement();
            }
            _previousLocale = locale;
            try
            {
                var VaHandler = new DroidVirtualAssistantHandler();               
                var engageParameters = VaHandler.CreateEngageParameters(locale.Country, locale.Language, startMode);
                if (trackingContext != null)
                {
                    // A missing tracking number leaves it null. The nickname is removed from the
                    // caller's dictionary, so it is kept in _trackRequestInfo but not sent in the
                    // data pass below.
                    trackingContext.TryGetValue(AppConstants.NORMENEX_TRACKING_NUMBER_KEY, out string trackingNumber);
                    trackingContext.Remove(AppConstants.NORMENEX_PACKAGE_NICKNAME, out string packageNickName);
                    _trackRequestInfo = new TrackRequestInfo()
                    {
                        TrackingNumber = trackingNumber,
                        NickName = packageNickName
                    };
                }
                // The country comes from the app's selected locale in LocalStore, not from the
                // locale argument.
                var jsonObjLC = CreateLiveChatDataPass(trackingContext, LocalStore.AppValues.SelectedLocale.Country);
                var jsonObject = new JSONObject();
                jsonObject.Put(AppConstants.NORMENEX_DATAPASS_KEY, jsonObjLC);
                GalvolorMessaging.Instance.SetNinaVarsJSON(jsonObject, false);
                // The same handler instance receives link clicks, transitions, recommendations,
                // messages and window-state events.
                AgentLinkMovementMethod.Instance.SetOnLinkClickListener(VaHandler);
                GalvolorMessaging.Instance.RegisterNinaTransitionListener(VaHandler);
                GalvolorMessaging.Instance.RecommendationListener = VaHandler;
                GetMessageAPI.Instance.GetMessages(VaHandler, VaHandler);
                GalvolorMessaging.Instance.SetOnWindowStateListener(VaHandler);
                PCL.Services.Services.Logger.Debug("Normenex Access Token");
                PCL.Services.Services.Logger.Debug(!string.IsNullOrEmpty(GalvolorMessaging.Instance.AccessToken));
                PCL.Services.Services.Logger.Debug("Has Token Expired");
                PCL.Services.Services.Logger.Debug(GalvolorMessaging.Instance.TokenService.HasTokenExpired());
                // An ongoing chat is reopened as it is; the engage parameters are used only for a
                // new launch.
                if (GalvolorMessaging.Instance.IsChatInProgress().BooleanValue())
                {
                    GalvolorMessaging.Instance.RestoreBrandedMessaging(DordaDorMainActivity.Instance);
                }
                else
                {
                    GalvolorMessaging.Instance.LaunchBrandedMessaging(DordaDorMainActivity.Instance, engageParameters, null, null);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(InvokeVirtualAssistant));
            }
        }

        public TrackRequestInfo GetTrackRequestInfo()
        {
            return _trackRequestInfo;
        }

        private bool IsLiveChatAvailable(string appSelectedCountry)
        {
            // Live-chat eligibility comes from the country's resource entry.
            var countryInfo = PCL.Resources.Readers.ResourceReader.GetCountryInfo(appSelectedCountry);
            return countryInfo.HasVALiveChatSupport;
        }

        /// <summary>
        /// Builds the data-pass object: country code and live-chat eligibility first, then every
        /// remaining context entry; a context key equal to either tag replaces that value, since
        /// JSONObject.Put overwrites.
        /// </summary>
        private JSONObject CreateLiveChatDataPass(Dictionary<string, string> trackingContext, string appSelectedCountry)
        {
            var jsonObject = new JSONObject();
            jsonObject.Put(AppConstants.NORMENEX_COUNTRY_CODE_TAG, appSelectedCountry);
            jsonObject.Put(AppConstants.NORMENEX_LIVECHAT_ELIGIBLE, IsLiveChatAvailable(appSelectedCountry));

            if (trackingContext != null)
            {
                foreach (KeyValuePair<string, string> item in trackingContext)
                {
                    jsonObject.Put(item.Key, item.Value);
                }
            }
            return jsonObject;
        }      
    }
}
