using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment
{
    /// <summary>
    /// Contract for enrollment records. Several reads come in pairs: the plain version may answer
    /// from cache, while the NoCache version always queries the service. Use the NoCache version
    /// right after a change so the user does not see stale data. ClearMyChoiceCache and
    /// ClearSMSPhoneListCache drop the cached entries for one enrollment number and return a bool
    /// as the result. GetSubCategoriesAsync has an overload without an enrollment number, for use
    /// when no enrollment exists yet.
    /// </summary>
    public interface IEnrollmentService
    {
        /// <summary>
        /// Updates Terms and Conditions Acceptance
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="country">user country</param>
        /// <param name="language">user language</param>
        /// <returns></returns>
        Task<UpdateTermsAndConditionsResponseExt> UpdateTermsAndConditionsAsync(string enrollmentNumber, string country, string language);
       
        /// <summary>
        /// Gets Enrollment Details
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="locale">user's locale preference</param>
        /// <param name="osType">user's device operating system</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> GetEnrollmentDetailsNoCacheAsync(string enrollmentNumber, Locale locale, OSTypEnum osType);
        
        /// <summary>
        /// Gets Enrollment Details from the cache if available else queries from the service
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="locale">user's locale preference</param>
        /// <param name="osType">user's device operating system</param>
        /// <returns></returns>
        Task<MCEnrollmentResponseExt> GetEnrollmentDetailsAsync(string enrollmentNumber, Locale locale, OSTypEnum osType);
        
        /// <summary>
        /// Gets all enrolled enrollments for the given user
        /// </summary>
        /// <param name="userId">MC User ID</param>
        /// <param name="locale">user's locale preference</param>
        /// <returns></returns>
        Task<GetEnrollmentsResponseExt> GetEnrollmentSummaryAsync(string userId, Locale locale);
        
        /// <summary>
        /// Gets all enrolled enrollments for the given user without using cache
        /// </summary>
        /// <param name="userId">MC User ID</param>
        /// <param name="locale">user's locale preference</param>
        /// <returns></returns>
        Task<GetEnrollmentsResponseExt> GetEnrollmentSummaryNoCacheAsync(string userId, Locale locale);
        
        /// <summary>
        /// Gets SubCategories for the given address
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="address">User address property</param>
        /// <param name="locale">user's locale preference</param>
        /// <returns></returns>
        Task<List<SubCategoryType>> GetSubCategoriesAsync(string enrollmentNumber, AddressType address, Locale locale);
        
        /// <summary>
        /// Gets SubCategories for the given address
        /// </summary>
        /// <param name="address">User address property</param>
        /// <param name="locale">user's locale preference</param>
        /// <returns></returns>
        Task<List<SubCategoryType>> GetSubCategoriesAsync(AddressType address, Locale locale);
        
        /// <summary>
        /// Gets all SMS Phone numbers attached to the enrollment
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <param name="locale">user's locale preference</param>
        /// <returns></returns>
        Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumbersAsync(string enrollmentNumber, Locale locale);
        
        /// <summary>
        /// Clear the Cache for the given enrollment number SMS phone number list
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <returns></returns>
        bool ClearSMSPhoneListCache(string enrollmentNumber);
        
        /// <summary>
        /// Clears the Cache for the given enrollment number details
        /// </summary>
        /// <param name="enrollmentNumber">Enrollment number</param>
        /// <returns></returns>
        bool ClearMyChoiceCache(string enrollmentNumber);
    }
    
}
