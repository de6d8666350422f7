using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// Analytics tags: screen views and events reach the tag manager with the app state each tag carries.
    /// </summary>
    public class TorvarelUtilsTests
    {
        private sealed class RecordingTagManager : ITagManagementService
        {
            public readonly List<(string kind, string name, Dictionary<string, object> data)> Tags = new List<(string, string, Dictionary<string, object>)>();

            public void TrackView(string viewname, Dictionary<string, object> data) => Tags.Add(("view", viewname, data));
            public void TrackEvent(string eventname, Dictionary<string, object> data) => Tags.Add(("event", eventname, data));
        }

        [Fact]
        public void ScreenViewsAreViewsOtherNamesEventsEachWithTheAppStateAndTheCallersData()
        {
            var tagManager = new RecordingTagManager();
            var data = TorvarelUtils.CreateTaggingDataDictionary(true, new Locale("en", "US"), new Locale("fr", "CA"),
                LoginStateEnum.LoggedInMyChoice, false, new Dictionary<string, object> { { "appInTest", true }, { "package", "1Z" } });

            TorvarelUtils.ReportAnalytics(tagManager, "onScreenView", "2.3.1.5", data);
            TorvarelUtils.ReportAnalytics(tagManager, "onButtonClick", "13.10", data);
            TorvarelUtils.ReportAnalytics(null, "onButtonClick", "13.10", data);

            Assert.Equal(new[] { ("view", "2.3.1.5"), ("event", "onButtonClick") }, tagManager.Tags.ConvertAll(t => (t.kind, t.name)));
            var tag = tagManager.Tags[1].data;
            Assert.Equal("13.10", tag["screenID"]);
            Assert.Equal(true, tag["appInOfflineMode"]);
            Assert.Equal("en_US", tag["deviceLocale"]);
            Assert.Equal("fr_CA", tag["selectedLocale"]);
            Assert.Equal("LoggedInMyChoice", tag["loggedInState"]);
            // The caller's own entry wins over the app state of the same key.
            Assert.Equal(true, tag["appInTest"]);
            Assert.Equal("1Z", tag["package"]);
            // The caller's dictionary itself is left as it was.
            Assert.False(data.ContainsKey("screenID"));
        }
    }
}
