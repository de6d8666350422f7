/*
 * Wraps calls to the MyChoice web service for enrollment details, enrollment summaries, delivery
 * subcategories and SMS phone lists, and puts a cache in front of most of them. A cached read
 * first looks up a key built from the enrollment number or user id. On a miss it builds a typed
 * request, wraps it in a JsonRequest, posts it through _myChoiceService and stores the reply only
 * if it passes a content check, for one hour, or one day for summaries. The NoCache variants skip
 * the lookup but still refresh the cache, so a caller can force a fresh fetch. The Clear methods
 * drop entries so the next read posts again.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using System;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Services.Handlers;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Logging;
using DALSALOR.TelleTra.PCL.Services.Models.Helpers;
using DALSALOR.TelleTra.PCL.Services.Models;
using DALSALOR.TelleTra.PCL.Resources.Enumerations.Helpers;
using DALSALOR.TelleTra.PCL.Resources.Constants.Log;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service
{
    public class EnrollmentService : IEnrollmentService
    {

        private readonly IMyChoiceService _myChoiceService;
        private readonly ICacheService _cacheService;

        public EnrollmentService(IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            _myChoiceService = myChoiceService;
            _cacheService = cacheService;
        }
        /// <summary>
        /// Posts the terms-and-conditions update built by MCHandler and returns the reply as is;
        /// nothing is read from or written to the cache here.
        /// </summary>
        public async Task<UpdateTermsAndConditionsResponseExt> UpdateTermsAndConditionsAsync(string enrollmentNumber, string country, string language)
        {
            var updateTermsAndConditionsRequest = MCHandler.GetMyChoiceTermsAndConditionsRequest(enrollmentNumber, country, language);
            return await _myChoiceService.PostAsync<UpdateTermsAndConditionsResponseExt>(new JsonRequest
            {
                WebServiceRequest = updateTermsAndConditionsRequest
            });
        }
        
        public async Task<MCEnrollmentResponseExt> GetEnrollmentDetailsNoCacheAsync(string enrollmentNumber, Locale
            locale, OSTypEnum osType)
        {
            JsonRequest request = new JsonRequest()
            {
                WebServiceRequest = SetupEnrollmentInfoRequest(enrollmentNumber, locale, osType)
            };

            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);
            // Writes the reply to the cache only if it passes the full-response check, so a fresh
            // fetch also serves later GetEnrollmentDetailsAsync calls for up to an hour.
            CacheEnrollmentResponse(response);

            return response;
        }
        /// <summary>
        /// Fetches Enrollment details 
        /// </summary>
        /// <param name="enrollmentNumber"></param>
        /// <param name="locale" ></param>
        /// <param name="osType"></param>
        /// <returns></returns>
        public async Task<MCEnrollmentResponseExt> GetEnrollmentDetailsAsync(string enrollmentNumber, Locale
            locale, OSTypEnum osType)
        {
            // The cache holds the inner MCEnrollmentResponse rather than the wrapper. A hit
            // therefore returns a new wrapper whose only set member is MCEnrollmentResponse, while
            // a miss returns whatever the post produced.
            MCEnrollmentResponse enrollmentCache = _cacheService.Get<MCEnrollmentResponse>(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber));
            if (enrollmentCache == null)
            {
                return await GetEnrollmentDetailsNoCacheAsync(enrollmentNumber, locale, osType);
            }
            return new MCEnrollmentResponseExt
            {
                MCEnrollmentResponse = enrollmentCache
            };
        }

        public async Task<GetEnrollmentsResponseExt> GetEnrollmentSummaryAsync(string userId, Locale locale)
        {
            // The key is the summary prefix with userId appended; in C# a null userId concatenates
            // as an empty string, leaving just the prefix.
            var data = _cacheService.Get<GetEnrollmentsResponseExt>(CacheKeyConstants.CACHE_KEY_MC_ENROLLMENTS + userId);
            if (data == null)
            {
                data = await GetEnrollmentSummaryNoCacheAsync(userId, locale);
            }
            return data;
        }

        public async Task<GetEnrollmentsResponseExt> GetEnrollmentSummaryNoCacheAsync(string userId, Locale locale)
        {
            // userId is not part of the request and only names the cache entry.
            JsonRequest request = new JsonRequest()
            {
                WebServiceRequest = SetupEnrollmentSummaryRequest(locale)
            };

            var data = await _myChoiceService.PostAsync<GetEnrollmentsResponseExt>(request);

            // Only a reply with at least one enrollment summary is cached for a day. A null or
            // empty reply is still returned but not stored, so the next cached read posts again.
            if(data != null && data.GetEnrollmentsResponse != null && data.GetEnrollmentsResponse.MYCEnrollmentSummaries != null && data.GetEnrollmentsResponse.MYCEnrollmentSummaries.Count > 0)
                _cacheService.Set(CacheKeyConstants.CACHE_KEY_MC_ENROLLMENTS + userId, data, TimeSpan.FromDays(1));

            return data;
        }


        public async Task<List<SubCategoryType>> GetSubCategoriesAsync(string enrollmentNumber, AddressType address, Locale locale)
        {
            List<SubCategoryType> data = null;
            // An empty enrollment number gives an empty key, which turns off both the cache read
            // and the cache write; the request is still sent.
            string geoAvailabilityCacheKey = string.IsNullOrEmpty(enrollmentNumber) ? string.Empty : CacheKeyConstants.GeoAvailabilityKey(enrollmentNumber);
            if(!string.IsNullOrEmpty(geoAvailabilityCacheKey)) data = _cacheService.Get<List<SubCategoryType>>(geoAvailabilityCacheKey);
            if (data == null)
            {
                JsonRequest request = new JsonRequest()
                {
                    WebServiceRequest = SetupSubcategoriesRequest(enrollmentNumber, address, locale),

                };
                // Any null level in the reply chain makes data null, and a null result is returned
                // without being cached.
                data = (await _myChoiceService.PostAsync<GetAvailableMCSubcategoriesResponseExt>(request))?.GetAvailableMCSubcategoriesResponse?.ListOfAvailableSubcategories?.AvailableSubCategory;
                if (data != null && !string.IsNullOrEmpty(geoAvailabilityCacheKey))
                    _cacheService.Set(geoAvailabilityCacheKey, data, TimeSpan.FromHours(1));
            }
            return data;
        }

        public async Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumbersAsync(string enrollmentNumber, Locale locale)
        {
            GetSMSPhoneListResponseExt data = null;
            data = _cacheService.Get<GetSMSPhoneListResponseExt>(CacheKeyConstants.SMSListKey(enrollmentNumber));
                if (data == null)
            {

                var smsListRequest = new GetSMSPhoneListRequest
                {
                    Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                    EnrollmentNumber = enrollmentNumber
                };

                JsonRequest request = new JsonRequest()
                {
                    WebServiceRequest = smsListRequest
                };

                data = await _myChoiceService.PostAsync<GetSMSPhoneListResponseExt>(request);
                // A null anywhere in the chain lifts the comparison to false, so only a list
                // holding at least one number is cached, for an hour.
                if (data?.GetSMSPhoneListResponse?.SMSPhoneList?.SMSPhoneNumber?.Count > 0)
                {
                    _cacheService.Set(CacheKeyConstants.SMSListKey(enrollmentNumber), data, TimeSpan.FromHours(1));
                }
            }

            return data;
        }

        public bool ClearSMSPhoneListCache(string enrollmentNumber)
        {
            try
            {
                // Returns true only when an entry existed and was removed. An empty number, a
                // missing entry or an exception passed to ExceptionHandler all give false.
                if (!string.IsNullOrEmpty(enrollmentNumber))
                {
                    if (_cacheService.Contains(CacheKeyConstants.SMSListKey(enrollmentNumber)))
                    {
                        _cacheService.Remove(CacheKeyConstants.SMSListKey(enrollmentNumber));
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(ClearSMSPhoneListCache));
            }
            return false;
        }
        /// <summary>
        /// This overload takes no enrollment number and never reads or writes the cache; every call
        /// posts.
        /// </summary>
        public async Task<List<SubCategoryType>> GetSubCategoriesAsync(AddressType address, Locale locale)
        {
            JsonRequest request = new JsonRequest()
            {
                WebServiceRequest = SetupSubcategoriesRequest(address, locale),
            };
            return (await _myChoiceService.PostAsync<GetAvailableMCSubcategoriesResponseExt>(request))?.GetAvailableMCSubcategoriesResponse?.ListOfAvailableSubcategories?.AvailableSubCategory;
        }

        private GetEnrollmentInformationRequest SetupEnrollmentInfoRequest(string enrollmentNumber, Locale
            locale, OSTypEnum osType)
        {
            return new GetEnrollmentInformationRequest
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                EnrollmentNumber = enrollmentNumber,
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(osType)
            };
        }

        private GetEnrollmentsRequest SetupEnrollmentSummaryRequest(Locale locale)
        {
            return new GetEnrollmentsRequest
            {
                Request = new RequestType
                {
                    RequestOption = new List<string> { "00" }
                },
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale)
            };
        }

        /// <summary>
        /// The two subcategory builders differ only in whether EnrollmentNumber is set on the
        /// request.
        /// </summary>
        private GetAvailableMCSubcategoriesRequest SetupSubcategoriesRequest(string enrollmentNumber, AddressType
            deliveryAddress, Locale locale)
        {
            return new GetAvailableMCSubcategoriesRequest
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                SubcategoryRequest = new MCESubcategoryRequestType
                {
                    Address = deliveryAddress
                },
                EnrollmentNumber = enrollmentNumber
            };
        }

        private GetAvailableMCSubcategoriesRequest SetupSubcategoriesRequest(AddressType
            deliveryAddress, Locale locale)
        {
            return new GetAvailableMCSubcategoriesRequest
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                SubcategoryRequest = new MCESubcategoryRequestType
                {
                    Address = deliveryAddress
                }
            };
        }

        public bool ClearMyChoiceCache(string enrollmentNumber)
        {
            try
            {
                // The summary key uses LocalStore.AppValues.UserID, so it matches the entry
                // written by GetEnrollmentSummaryAsync only if that call got the same user id. The
                // SMS list entry is not cleared here.
                _cacheService.Remove(CacheKeyConstants.CACHE_KEY_MC_ENROLLMENTS + LocalStore.AppValues.UserID);
                _cacheService.Remove(CacheKeyConstants.GeoAvailabilityKey(enrollmentNumber));
                _cacheService.Remove(CacheKeyConstants.EnrollmentInfoKey(enrollmentNumber));

                // Returns true whenever the three removals don't throw, whether or not the entries
                // existed.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(ClearMyChoiceCache));
            }
            return false;
        }


        private void CacheEnrollmentResponse(MCEnrollmentResponseExt response)
        {
            if(MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
            {
                // The key comes from the enrollment number inside the response rather than from
                // the caller's argument.
                _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
            }

        }
    }
}
