/*
 * Sends delivery-alert calls through the MyChoice service and, when a reply carries usable data,
 * stores it in the shared cache for one hour so later reads can skip the network.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice
{
   public class DeliveryAlertService : IDeliveryAlertService
    {
        private readonly ICacheService _cacheService;
        private readonly IMyChoiceService _myChoiceService;

        public DeliveryAlertService(IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            _myChoiceService = myChoiceService;
            _cacheService = cacheService;
        }

        public async Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumberListRequest(JsonRequest jsonRequest, string enrollmentNumber)
        {
            var smsResponse = await _myChoiceService.PostAsync<GetSMSPhoneListResponseExt>(jsonRequest);

            // The null-conditional chain makes any missing level compare as null, which is not
            // greater than zero, so empty or failed replies are still returned but are not cached.
            if (smsResponse?.GetSMSPhoneListResponse?.SMSPhoneList?.SMSPhoneNumber?.Count > 0)
            {
                _cacheService.Set(CacheKeyConstants.SMSListKey(enrollmentNumber), smsResponse, TimeSpan.FromHours(1));
            }
            return smsResponse;
        }

        public async Task<MCEnrollmentResponseExt> SaveDeliveryAlertsToDALSALORBackend(JsonRequest jsonRequest)
        {
            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(jsonRequest);

            if (response?.MCEnrollmentResponse != null)
            {
                if (response?.MCEnrollmentResponse.EnrollmentInformation != null)
                {
                    // The inner MCEnrollmentResponse, not the wrapper, is cached under a key built
                    // from its enrollment number, so anyone reading that key must ask for that
                    // type.
                    _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response?.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber),
                        response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
                }
            }
            return response;
        }
    }
}
