using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Profile
{
    /// <summary>
    /// Contract for reading a user profile and for registering an SMS number for app notifications.
    /// </summary>
    public interface IUserProfileService
    {
        /// <summary>
        /// Get user's profile details
        /// </summary>
        /// <param name="userID">MC user ID</param>
        /// <returns></returns>
        Task<ProfileRetrieveUserInfoResponseExt> GetProfileUserInfoAsync(string userID);

        /// <summary>
        /// Register SMS Phone Number with MC App Notifications
        /// </summary>
        /// <param name="phoneNumber">Phone Number</param>
        /// <param name="pendingForceOptInIndicator">Pending force opt-in indicator</param>
        /// <param name="locale">User locale settings</param>
        /// <returns></returns>
        Task<Models.MNM.MNMResponseExt> ExecuteSMSPhoneRegistrationAsync(string phoneNumber, string pendingForceOptInIndicator, Locale locale);
    }
}
