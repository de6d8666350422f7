/*
 * Carries what a My Choice terms page needs: an enrollment number and the destination page type,
 * plus optionally the tracking request it came from. Neither constructor sets NavigatingFromType.
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.Forms.Common.Navigation
{
    public class MyChoiceTermsNavigationInfo: NavigationInfo
    {
        public string TrackingNumber { get; private set;}
        public string EnrollmentNumber { get; private set; }

        public TrackRequestInfo TrackRequestInfo { get; set; }

        public MyChoiceTermsNavigationInfo(string enrollmentNumber, Type navigateToPage)
        {
            EnrollmentNumber = enrollmentNumber;
            NavigateToPageType = navigateToPage;
        }

        public MyChoiceTermsNavigationInfo(TrackRequestInfo trackRequestInfo, string enrollmentNumber, Type navigateToPage)
        {
            // An empty tracking number becomes null, so receivers need only test for null; passing
            // a null trackRequestInfo throws here.
            TrackingNumber =    string.IsNullOrEmpty(trackRequestInfo.TrackingNumber) ? null : trackRequestInfo.TrackingNumber;
            EnrollmentNumber =  enrollmentNumber;
            NavigateToPageType = navigateToPage;
            TrackRequestInfo = trackRequestInfo;
        }
    }
}
