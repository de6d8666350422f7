using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
namespace DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment
{
    /// <summary>
    /// Contract for changing or verifying the email or phone entity tied to an enrollment.
    /// VerifyEnrollmentEntityAsync needs the activation code that was sent to that entity.
    /// ResendVerificationEntityAsync asks for the code to be sent again, and
    /// ChangeEnrollmentEntityAsync swaps in a validated entity. Each call returns the updated
    /// enrollment response.
    /// </summary>
    public interface IPackageMatchingService
    {
        /// <summary>
        /// Submit the original enrollment entity and re-enrolls using the new entity that has been validated.
        /// </summary>
        /// <param name="enrollmentNumber"></param>
        /// <param name="entityInfoType"></param>
        /// <param name="requestType"></param>
        /// <param name="locale"></param>
        /// <param name="osType"></param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> ChangeEnrollmentEntityAsync(string enrollmentNumber, MCEEnrollmentEntityType entityInfoType, string requestType, Locale locale, OSTypEnum osType);

        /// <summary>
        /// Submit the original enrollment entity for authentication.
        /// </summary>
        /// <param name="enrollmentNumber"></param>
        /// <param name="enrollmentEntityType"></param>
        /// <param name="activationCode"></param>
        /// <param name="locale"></param>
        /// <param name="osType"></param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> VerifyEnrollmentEntityAsync(string enrollmentNumber, MCEEnrollmentEntityType enrollmentEntityType, string activationCode, Locale locale, OSTypEnum osType);

        /// <summary>
        /// Re-request sending the activation code to the email or SMS phone number.
        /// </summary>
        /// <param name="enrollmentNumber"></param>
        /// <param name="enrollmentEntityType"></param>
        /// <param name="locale"></param>
        /// <param name="osType"></param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> ResendVerificationEntityAsync(string enrollmentNumber, MCEEnrollmentEntityType enrollmentEntityType, Locale locale, OSTypEnum osType);
    }
}
