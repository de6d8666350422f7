/*
 * Wraps three enrollment-entity calls (resend verification, verify with an activation code, and
 * change) into JsonRequest envelopes, posts them through IMyChoiceService and returns the typed
 * response. Each public method builds its request with a private Setup helper that adds the
 * converted locale and the OS-specific supported media types. When the response carries enrollment
 * information, the method stores that MCEnrollmentResponse in the cache for one hour under a key
 * derived from the enrollment number inside the response. A null response, or one without
 * enrollment information, is returned unchanged and leaves the cache untouched.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using System;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service
{
    public class PackageMatchingService : IPackageMatchingService
    {
        private readonly IMyChoiceService _myChoiceService;
        private readonly ICacheService _cacheService;

        public PackageMatchingService(IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            _myChoiceService = myChoiceService;
            _cacheService = cacheService;
        }

        /// <summary>
        /// The cache key is built from the enrollment number the server returns, not from the
        /// enrollmentNumber argument, so the cached entry follows the server's value.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> ResendVerificationEntityAsync(string enrollmentNumber, MCEEnrollmentEntityType enrollmentEntityType, Locale locale, OSTypEnum osType)
        {
            var jsonRequest = new JsonRequest
            {
                WebServiceRequest = SetupResendVerificationCodeRequest(enrollmentNumber, enrollmentEntityType, locale, osType)
            };
            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(jsonRequest);

            // The outer check covers both a null response and a missing MCEnrollmentResponse. Only
            // after it passes is EnrollmentInformation read, so neither case can reach the cache
            // call.
            if(response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // The cached value is the inner MCEnrollmentResponse, not the Ext wrapper, and
                    // it expires one hour after being set.
                    _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response?.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }

            return response;
        }

        /// <summary>
        /// Follows the same post-then-cache steps as the resend call, with the activation code
        /// carried in the request next to the entity.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> VerifyEnrollmentEntityAsync(string enrollmentNumber, MCEEnrollmentEntityType enrollmentEntityType, string activationCode, Locale locale, OSTypEnum osType)
        {
            var jsonRequest = new JsonRequest
            {
                WebServiceRequest = SetupVerifyEnrollmentEntityRequest(enrollmentNumber, enrollmentEntityType, activationCode, locale, osType)
            };
            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(jsonRequest);

            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response?.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }

            return response;
        }

        /// <summary>
        /// requestType is passed through unchanged into the request, so its allowed values are
        /// whatever the callers send.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> ChangeEnrollmentEntityAsync(string enrollmentNumber, MCEEnrollmentEntityType entityInfoType, string requestType, Locale locale, OSTypEnum osType)
        {
            var jsonRequest = new JsonRequest
            {
                WebServiceRequest = SetupChangeEnrollmentEntityRequest(enrollmentNumber, entityInfoType, requestType, locale, osType)
            };
            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(jsonRequest);

            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response?.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }

            return response;
        }

        /// <summary>
        /// Unlike the other two helpers, this one sets the caller's entity object itself as
        /// MatchingEntity, so every field it holds is sent.
        /// </summary>
        private ChangeEnrollmentEntityRequest SetupChangeEnrollmentEntityRequest(string enrollmentNumber, MCEEnrollmentEntityType enrollmentEntityType, string requestType, Locale locale, OSTypEnum osType)
        {
            var request = new ChangeEnrollmentEntityRequest()
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                EnrollmentNumber = enrollmentNumber,
                MatchingEntity = enrollmentEntityType,
                RequestType = requestType,
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType)
            };

            return request;
        }

        /// <summary>
        /// Builds a new entity that holds only EntityNumber and DeliveryMethod. A null entity
        /// yields one with both fields null rather than an exception.
        /// </summary>
        private ResendVerificationCodeRequest SetupResendVerificationCodeRequest(string enrollmentNumber, MCEEnrollmentEntityType enrollmentEntityType, Locale locale, OSTypEnum osType)
        {
            var request = new ResendVerificationCodeRequest()
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                EnrollmentNumber = enrollmentNumber, 
                MatchingEntity = new MCEEnrollmentEntityType
                {
                     EntityNumber = enrollmentEntityType?.EntityNumber,
                     DeliveryMethod= enrollmentEntityType?.DeliveryMethod
                },
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType)
            };

            return request;
        }

        /// <summary>
        /// Copies only EntityNumber. enrollmentEntityType must be non-null here because it is read
        /// without a null check.
        /// </summary>
        private VerifyEnrollmentEntityRequest SetupVerifyEnrollmentEntityRequest(string enrollmentNumber, MCEEnrollmentEntityType enrollmentEntityType, string activationCode, Locale locale, OSTypEnum osType)
        {
            var request = new VerifyEnrollmentEntityRequest()
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                EnrollmentNumber = enrollmentNumber,
                ActivationCode = activationCode,
                MatchingEntity = new MCEEnrollmentEntityType
                {
                    EntityNumber = enrollmentEntityType.EntityNumber
                },
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType)
            };

            return request;
        }
    }
}
