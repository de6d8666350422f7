/*
 * Sends membership and household updates to the MyChoice service and refreshes the cached
 * enrollment after each one. Each public method builds a request, either locally or through
 * MembershipInfoUtils, posts it and hands the reply to CacheEnrollmentResponse. That method stores
 * the inner enrollment response for an hour when IsFullEnrollmentResponse accepts it, under the
 * same enrollment-number key that EnrollmentService.GetEnrollmentDetailsAsync reads. A later
 * detail read can therefore return the updated enrollment without posting.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Common.Utils.Preferences;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Helpers;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service
{
    public class MembershipInfoService : IMembershipInfoService
    {
        private readonly IMyChoiceService _myChoiceService;
        private readonly ICacheService _cacheService;
        public MembershipInfoService(IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            _myChoiceService = myChoiceService;
            _cacheService = cacheService;
        }

        public async Task<MCEnrollmentResponseExt> UpdateMembershipInfoAsync(EnrollmentInfoTypeForRequest enrollmentInfo, bool isEligibleForAutoRenewal, bool useOriginalAddress,
                                                                             string enrollmentNumber, string enrollemtToken, Locale locale, OSTypEnum osType,string _fraudInfoJsonString)
        {
            JsonRequest request = new JsonRequest()
            {
                WebServiceRequest = SetupUpdateMembershipInfoRequest(enrollmentInfo, isEligibleForAutoRenewal, useOriginalAddress,
                                    enrollmentNumber, enrollemtToken, locale, osType, _fraudInfoJsonString),

            };
            // The reply is returned even when it fails the full-response check; it just isn't
            // cached.
            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);
            CacheEnrollmentResponse(response);
            return response;
        }

        public async Task<MCEnrollmentResponseExt> UpdateHouseholdInfoAsync(string enrollmentNumber, List<MCEContactInfoType> contactList, string fraudInfoString, Locale locale, OSTypEnum osType)
        {
            // The request built by MembershipInfoUtils is posted as returned and is not wrapped in
            // a JsonRequest here.
            var request = MembershipInfoUtils.GenerateUpdateHouseholdInfoRequest(enrollmentNumber, contactList, fraudInfoString, locale, osType);
            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);
            CacheEnrollmentResponse(response);
            return response;
        }

        public async Task<MCEnrollmentResponseExt> CompleteHouseholdMembersAsync(string enrollmentToken, string fraudInfoString, Locale locale, OSTypEnum osType)
        {
            // Household completion is keyed by the enrollment token alone; the cache key still
            // comes from the enrollment number in the reply.
            var request = MembershipInfoUtils.GenerateCompleteHouseholdInfoRequest(enrollmentToken, fraudInfoString, locale, osType);
            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);
            CacheEnrollmentResponse(response);
            return response;
        }

        private void CacheEnrollmentResponse(MCEnrollmentResponseExt response)
        {
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
            {
                // The key uses the enrollment number carried in the response, so the entry follows
                // what the service returned.
                _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, System.TimeSpan.FromHours(1));
            }
        }
        /// <summary>
        /// Both boolean options are expressed by setting their field to an empty string when true
        /// and leaving it unset when false. The enrollment token is set only when it is non-empty.
        /// </summary>
        private UpdateMembershipInfoRequest SetupUpdateMembershipInfoRequest(EnrollmentInfoTypeForRequest enrollmentInfo, bool isEligibleForAutoRenewal, bool useOriginalAddress,
                                                    string enrollmentNumber, string enrollmentToken, Locale locale, OSTypEnum osType, string fraudInfoJsonString)
        {
            UpdateMembershipInfoRequest updateMembershipInfoRequest = new UpdateMembershipInfoRequest();
            updateMembershipInfoRequest.EnrollmentNumber = enrollmentNumber;

            if (isEligibleForAutoRenewal)
            {
                updateMembershipInfoRequest.AutoRenewalIndicator = string.Empty;
            }

            EnrollmentInfoTypeForRequest updatedEnrollemntInfo = enrollmentInfo;

         

            // Every update uses the fixed request type PREFERENCES_REQUEST_TYPE_03 no matter which
            // fields changed.
            updateMembershipInfoRequest.RequestType = PreferencesConstants.PREFERENCES_REQUEST_TYPE_03;
            updateMembershipInfoRequest.Locale = MyChoiceEnrollmentUtils.GetLocale(locale);
            // The fraud-info JSON string is carried in DeviceId exactly as passed.
            updateMembershipInfoRequest.DeviceId = fraudInfoJsonString;

            if (useOriginalAddress)
            {
                updateMembershipInfoRequest.UseOriginalDelAddressIndicator = string.Empty;
            }

            if (!string.IsNullOrEmpty(enrollmentToken))
            {
                updateMembershipInfoRequest.EnrollmentToken = enrollmentToken;
            }

            updateMembershipInfoRequest.SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType);
            // The caller's enrollment info object is attached as is, not copied.
            updateMembershipInfoRequest.EnrollmentInformation = updatedEnrollemntInfo;


            return updateMembershipInfoRequest;
        }

    }

    
}
