using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment
{
    /// <summary>
    /// Contract for status changes from the member home page. Reactivate applies to cancelled
    /// enrollments and Renew applies to suspended ones, so pick the method that matches the current
    /// state. Renew also needs the device id. UpdateDeliveryAlertsAsync replaces the alert
    /// preferences with the list that is passed in.
    /// </summary>
    public interface IMyChoiceHomePageService
    {
        /// <summary>
        ///  Update Cancelled Enrollment back to active enrollment
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="locale">User locale settings</param>
        /// <param name="osType">Device Operating System</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> ReactivateCancelledEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType);
        
        /// <summary>
        /// Update Suspended Enrollment back to active
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="locale">User locale settings</param>
        /// <param name="osType">User device operating system</param>
        /// <param name="DeviceId">User device ID</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> RenewSuspendedEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType, string DeviceId);
        
        /// <summary>
        /// Updates Delivery alert preferences for the given enrollment
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="alerts">Alerts options list</param>
        /// <param name="locale">User locale settings</param>
        /// <param name="osType">Current device operating system</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> UpdateDeliveryAlertsAsync(string enrollmentNumber, List<DeliveryAlertsType> alerts, Locale locale, OSTypEnum osType);
    }
}
