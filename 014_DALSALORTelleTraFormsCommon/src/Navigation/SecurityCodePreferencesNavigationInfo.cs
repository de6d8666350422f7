/*
 * A settable holder for a tracking request, an enrollment number and an IsPreferences flag, filled
 * in after the empty constructor runs.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.Forms.Common.Navigation
{
    public class SecurityCodePreferencesNavigationInfo: NavigationInfo
    {
        public SecurityCodePreferencesNavigationInfo()
        {

        }
        public TrackRequestInfo TrackReqInfo { get; set; }

        public string EnrollmentNumber { get; set; }

        public bool IsPreferences { get; set; }

    }
}
