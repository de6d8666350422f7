using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    /// <summary>
    /// Analytics tagging: builds the data every tag carries and hands screen views and events to
    /// the tag management service.
    /// </summary>
    public static class TorvarelUtils
    {
        public const string ON_SCREEN_VIEW = "onScreenView";

        public const string SCREEN_ID_KEY = "screenID";

        /// <summary>
        /// "onScreenView" is tracked as a view of screenID; any other name as an event, with
        /// screenID added to its data. Without a tag management service nothing is reported.
        /// </summary>
        public static void ReportAnalytics(ITagManagementService tagManager, string eventName, string screenID, Dictionary<string, object> data)
        {
            if (tagManager == null)
                return;

            var tagData = data != null ? new Dictionary<string, object>(data) : new Dictionary<string, object>();
            tagData[SCREEN_ID_KEY] = screenID;
            if (eventName == ON_SCREEN_VIEW)
                tagManager.TrackView(screenID, tagData);
            else
                tagManager.TrackEvent(eventName, tagData);
        }

        /// <summary>
        /// The app state every tag carries, followed by the caller's own data, which wins on a
        /// shared key.
        /// </summary>
        public static Dictionary<string, object> CreateTaggingDataDictionary(bool appInOfflineMode, Locale deviceLocale, Locale selectedLocale,
            LoginStateEnum loggedInState, bool appInTest, Dictionary<string, object> data)
        {
            var tagData = new Dictionary<string, object>
            {
                { "appInOfflineMode", appInOfflineMode },
                { "deviceLocale", deviceLocale?.ToString() },
                { "selectedLocale", selectedLocale?.ToString() },
                { "loggedInState", loggedInState.ToString() },
                { "appInTest", appInTest }
            };
            if (data != null)
            {
                foreach (var pair in data)
                    tagData[pair.Key] = pair.Value;
            }
            return tagData;
        }
    }
}
