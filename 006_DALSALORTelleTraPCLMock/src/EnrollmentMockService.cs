/*
 * Answers enrollment queries from embedded JSON files so callers can run without the enrollment
 * backend. Each read and its no-cache variant run the same code, since nothing is cached here, and
 * the cache-clearing methods only report success. The file is chosen by static MockValues settings
 * read on each call, except for summaries, which always come from GetEnrollmentsResponseExt.json.
 * Results are returned in completed Tasks, so a read or parse error surfaces as an exception from
 * the call itself.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Mock
{
    public class EnrollmentMockService : IEnrollmentService
    {
        /// <summary>
        /// Returns true without touching anything, since this service holds no cache.
        /// </summary>
        public bool ClearSMSPhoneListCache(string enrollmentNumber)
        {
            return true;
        }

        /// <summary>
        /// Reads the file picked by MockValues.MCEnrollmentResponse. The enrollment number, locale
        /// and OS type are ignored.
        /// </summary>
        public Task<MCEnrollmentResponseExt> GetEnrollmentDetailsAsync(string enrollmentNumber, Locale locale, OSTypEnum osType)
        {
            var mockReader = new MockFileReader();
            return Task.FromResult(mockReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
        }

        /// <summary>
        /// Identical to GetEnrollmentDetailsAsync: with no cache to bypass, both read the file
        /// fresh on every call.
        /// </summary>
        public Task<MCEnrollmentResponseExt> GetEnrollmentDetailsNoCacheAsync(string enrollmentNumber, Locale locale, OSTypEnum osType)
        {
            var mockReader = new MockFileReader();
            return Task.FromResult(mockReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
        }

        /// <summary>
        /// The user id selects nothing, so every user gets the same summary file.
        /// </summary>
        public Task<GetEnrollmentsResponseExt> GetEnrollmentSummaryAsync(string userId, Locale locale)
        {
            var mockReader = new MockFileReader();
            return Task.FromResult(mockReader.ReadJsonFile<GetEnrollmentsResponseExt>("GetEnrollmentsResponseExt.json"));
        }

        public Task<GetEnrollmentsResponseExt> GetEnrollmentSummaryNoCacheAsync(string userId, Locale locale)
        {
            var mockReader = new MockFileReader();
            return Task.FromResult(mockReader.ReadJsonFile<GetEnrollmentsResponseExt>("GetEnrollmentsResponseExt.json"));
        }

        /// <summary>
        /// The enrollment number is ignored. MockValues.GetSMSPhoneListResponse alone picks the
        /// success or failure list.
        /// </summary>
        public Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumbersAsync(string enrollmentNumber, Locale locale)
        {
            var fileName = GetSMSPhoneListResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<GetSMSPhoneListResponseExt>(fileName);
            return Task.FromResult(result);
        }

        /// <summary>
        /// Deserializes the full response wrapper, then unwraps it down to the subcategory list. If
        /// the chosen file lacks any level of that path, the chain throws NullReferenceException
        /// before a Task is created.
        /// </summary>
        public Task<List<SubCategoryType>> GetSubCategoriesAsync(string enrollmentNumber, AddressType address, Locale locale)
        {
            var fileName = GetAvailableMCSubcategoriesResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<GetAvailableMCSubcategoriesResponseExt>(fileName);

            return Task.FromResult(result.GetAvailableMCSubcategoriesResponse.ListOfAvailableSubcategories.AvailableSubCategory);

        }

        /// <summary>
        /// Country and language are ignored, and the outcome is set by
        /// MockValues.UpdateTermsAndConditionsResponse.
        /// </summary>
        public Task<UpdateTermsAndConditionsResponseExt> UpdateTermsAndConditionsAsync(string enrollmentNumber, string country, string language)
        {
            var fileName = UpdateTermsAndConditionsResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<UpdateTermsAndConditionsResponseExt>(fileName);
            return Task.FromResult(result);
        }

        /// <summary>
        /// The failed value selects the _Failed file; all other values fall back to the success
        /// file.
        /// </summary>
        private string GetSMSPhoneListResponseFileName()
        {
            switch (MockValues.GetSMSPhoneListResponse)
            {
                case MockDataEnums.GetSMSPhoneListResponseEnum.GET_SMS_PHONE_NUMBERS_SUCCESS:
                    return "GetSMSPhoneListResponseExt.json";
                case MockDataEnums.GetSMSPhoneListResponseEnum.GET_SMS_PHONE_NUMBERS_FAILED:
                    return "GetSMSPhoneListResponseExt_Failed.json";
                default:
                    return "GetSMSPhoneListResponseExt.json";
            }
        }

        private string GetAvailableMCSubcategoriesResponseFileName()
        {
            switch (MockValues.GetAvailableMCSubCategoriesResponse)
            {
                case MockDataEnums.GetAvailableMCSubCategoriesResponseEnum.GET_AVAILABLE_MC_SUB_CATEGORIES_SUCCESS:
                    return "GetAvailableMCSubcategoriesResponseExt.json";
                case MockDataEnums.GetAvailableMCSubCategoriesResponseEnum.GET_AVAILABLE_MC_SUB_CATEGORIES_FAILED:
                    return "GetAvailableMCSubcategoriesResponseExt_Failed.json";
                default:
                    return "GetAvailableMCSubcategoriesResponseExt.json";
            }
        }

        private string UpdateTermsAndConditionsResponseFileName()
        {
            switch (MockValues.UpdateTermsAndConditionsResponse)
            {
                case MockDataEnums.UpdateTermsAndConditionsResponseEnum.UPDATE_TERMS_AND_CONDITIONS_SUCCESS:
                    return "UpdateTermsAndConditionsResponseExt.json";
                case MockDataEnums.UpdateTermsAndConditionsResponseEnum.UPDATE_TERMS_AND_CONDITIONS_FAILED:
                    return "UpdateTermsAndConditionsResponseExt_Failed.json";
                default:
                    return "UpdateTermsAndConditionsResponseExt.json";
            }
        }

        /// <summary>
        /// Keep this in step with the copy in DeliveryOptionPreferenceMockService, including the
        /// renewal-eligible default.
        /// </summary>
        private string GetMCEnrollmentResponseFileName()
        {
            switch (MockValues.MCEnrollmentResponse)
            {
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_UPGRADE_ELIGIBLE:
                    return "MCEnrollmentResponseExt_UpgradeEligible.json";
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_RENEWAL_ELIGIBLE:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
                case MockDataEnums.MCEnrollmentResponseEnum.MC_ENROLLMENT_FAILED:
                    return "MCEnrollmentResponseExt_Failed.json";
                default:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
            }
        }

        /// <summary>
        /// Overload without an enrollment number. It reads the same file and unwraps the same path
        /// as the other GetSubCategoriesAsync, with the same NullReferenceException when a level is
        /// missing.
        /// </summary>
        public Task<List<SubCategoryType>> GetSubCategoriesAsync(AddressType address, Locale locale)
        {
            var fileName = GetAvailableMCSubcategoriesResponseFileName();

            var mockReader = new MockFileReader();
            var result = mockReader.ReadJsonFile<GetAvailableMCSubcategoriesResponseExt>(fileName);

            return Task.FromResult(result.GetAvailableMCSubcategoriesResponse.ListOfAvailableSubcategories.AvailableSubCategory);
        }

        /// <summary>
        /// Like ClearSMSPhoneListCache, this only reports success.
        /// </summary>
        public bool ClearMyChoiceCache(string enrollmentNumber)
        {
            return true;
        }
    }
}
