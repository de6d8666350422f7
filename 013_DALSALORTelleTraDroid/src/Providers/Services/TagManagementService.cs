using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using Microsoft.AppCenter.Analytics;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// Screen views and events for analytics, sent to AppCenter (the analytics the app starts);
    /// the data values go as text.
    /// </summary>
    public class TagManagementService : ITagManagementService
    {
        public void TrackView(string viewname, Dictionary<string, object> data)
        {
            Analytics.TrackEvent("View: " + viewname, ToProperties(data));
        }

        public void TrackEvent(string eventname, Dictionary<string, object> data)
        {
            Analytics.TrackEvent(eventname, ToProperties(data));
        }

        private static Dictionary<string, string> ToProperties(Dictionary<string, object> data)
        {
            return data?.Where(pair => pair.Key != null).ToDictionary(pair => pair.Key, pair => pair.Value?.ToString() ?? string.Empty);
        }
    }
}
