using System;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;

namespace DALSALOR.TelleTra.Forms.Common.Navigation
{
    /// <summary>
    /// Navigation info used to navigate to premium payment page from various flows
    /// </summary>
    public class PremiumPaymentPageNavigationInfo: NavigationInfo
    {
        /// <summary>
        /// My Choice enrollment number
        /// Required for premium payment page post payment subscription
        /// </summary>
        /// <value>The enrollment number.</value>
        public String enrollmentNumber { get; set; }

        /// <summary>
        /// Enum used for honing down different navigation pathways 
        /// for post premium payment configuration
        /// </summary>
        /// <value>The enrollment flow.</value>
        public EnrollmentFlowEnum enrollmentFlowEnum { get; set; }

        /// <summary>
        /// Object used to consolidate input used for
        /// account creation.
        /// </summary>
        /// <value>The get user information.</value>
        public UserInfoType getUserInfo { get; set; }

        /// <summary>
        /// Expects the track request info for pricing calculation
        /// </summary>
        /// <value>The track request information.</value>
        public TrackRequestInfo trackRequestInfo { get; set; }

    }
}
