using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment
{
    /// <summary>
    /// Contract for updating the main member and household members of an enrollment.
    /// UpdateMembershipInfoAsync takes both an enrollment number and an enrollment token, plus
    /// flags for auto renewal and for keeping the original address. CompleteHouseholdMembersAsync
    /// is keyed only by the enrollment token, not by the enrollment number. Every call carries a
    /// device fraud-info string along with the locale and OS type.
    /// </summary>
    public interface IMembershipInfoService
    {
        /// <summary>
        /// Updates Membership (main account holder) Info
        /// </summary>
        /// <param name="enrollmentInfo">Membership Info</param>
        /// <param name="isEligibleForAutoRenewal">flag to set whtehter member is eligible for auto renewal</param>
        /// <param name="useOriginalAddress"></param>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="enrollemtToken">Enrollment token id</param>
        /// <param name="locale">user's locale preference</param>
        /// <param name="osType">user's device operating system</param>
        /// <param name="fraudInfoJsonString">Device Id, Fp, </param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> UpdateMembershipInfoAsync(EnrollmentInfoTypeForRequest enrollmentInfo, bool isEligibleForAutoRenewal, bool useOriginalAddress, string enrollmentNumber, string enrollemtToken, Locale locale, OSTypEnum osType, string fraudInfoJsonString);

        /// <summary>
        /// Updates Household Members
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="contactList">Contact info list for all the household members</param>
        /// <param name="fraudInfoString">Device Id, Fp, </param>
        /// <param name="locale">user's locale preference</param>
        /// <param name="osType">user's device operating system</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> UpdateHouseholdInfoAsync(string enrollmentNumber, List<MCEContactInfoType> contactList, string fraudInfoString, Locale locale, OSTypEnum osType);

        /// <summary>
        /// Complete Household Members
        /// </summary>
        /// <param name="enrollmentToken">Enrollment token</param>
        /// <param name="fraudInfoString">Device Id, Fp, </param>
        /// <param name="locale">user's locale preference</param>
        /// <param name="osType">user's device operating system</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> CompleteHouseholdMembersAsync(string enrollmentToken, string fraudInfoString, Locale locale, OSTypEnum osType);
    }
}
