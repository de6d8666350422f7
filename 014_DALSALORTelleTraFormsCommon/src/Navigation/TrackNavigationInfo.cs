using DALSALOR.TelleTra.Forms.Common.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.Forms.Common.Navigation
{
    /// <summary>
    /// Helper class for track page where can navigate to specific section and pass alternative copy
    /// </summary>
    public class TrackNavigationInfo : NavigationInfo
    {
        /// <summary>
        /// Filled only through property assignment. No member here sets NavigateToPageType, and
        /// ScrollToSection defaults to the enum's zero value.
        /// </summary>
        public TrackRequestInfo TrackRequest { get; set; }
        public TrackScrollTo ScrollToSection { get; set; }
        public string DCRText { get; set; }
        public string UserMessaging { get; set; }
    }
}
