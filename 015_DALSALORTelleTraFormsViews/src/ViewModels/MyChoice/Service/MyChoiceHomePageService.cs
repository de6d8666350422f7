/*
 * Posts reactivation, renewal and delivery-alert changes for a single enrollment through the
 * MyChoice service. Each public method follows the same path. A private builder fills in the
 * enrollment number, the locale converted by MyChoiceEnrollmentUtils and the media types supported
 * by the given OS. The request is then wrapped in a JsonRequest and posted. If the reply passes
 * the full-response check, its inner enrollment is cached for an hour under the key for its own
 * enrollment number, so later cached detail reads see the change.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service
{
    public class MyChoiceHomePageService : IMyChoiceHomePageService
    {
        private readonly IMyChoiceService _myChoiceService;
        private readonly ICacheService _cacheService;

        public MyChoiceHomePageService(IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            _myChoiceService = myChoiceService;
            _cacheService = cacheService;
        }

        public async Task<MCEnrollmentResponseExt> ReactivateCancelledEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType)
        {
            JsonRequest request = new JsonRequest()
            {
                WebServiceRequest = SetupReactivateEnrollment(enrollmentNumber, locale, osType)
            };

            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);
            // The reply is returned whether or not it passes the check; only a full response
            // replaces the cached enrollment.
            CacheEnrollmentResponse(response);

            return response;
        }

        /// <summary>
        /// DeviceId is passed through unchanged into the renewal request.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> RenewSuspendedEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType, string DeviceId)
        {
            JsonRequest request = new JsonRequest()
            {
                WebServiceRequest = SetupRenewEnrollmentRequest(enrollmentNumber, locale, osType, DeviceId)
            };

            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);
            CacheEnrollmentResponse(response);

            return response;
        }

        public async Task<MCEnrollmentResponseExt> UpdateDeliveryAlertsAsync(string enrollmentNumber, List<DeliveryAlertsType> alerts, Locale locale, OSTypEnum osType)
        {
            JsonRequest request = new JsonRequest()
            {
                WebServiceRequest = SetupDeliveryAlertsRequest(enrollmentNumber, alerts, locale, osType)
            };

            var response = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);
            CacheEnrollmentResponse(response);

            return response;
        }

        /// <summary>
        /// The key is taken from the enrollment number in the response rather than the one that was
        /// sent.
        /// </summary>
        private void CacheEnrollmentResponse(MCEnrollmentResponseExt response)
        {
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
            {
                _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber), response?.MCEnrollmentResponse, System.TimeSpan.FromHours(1));
            }
        }

        private ReactivateEnrollmentRequest SetupReactivateEnrollment(string enrollmentNumber, Locale
            locale, OSTypEnum oSType)
        {
            // Reactivation sends only locale, enrollment number and supported media types.
            return new ReactivateEnrollmentRequest
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                EnrollmentNumber = enrollmentNumber,
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(oSType)
            };
        }

        private RenewRequest SetupRenewEnrollmentRequest(string enrollmentNumber, Locale
            locale, OSTypEnum oSType, string DeviceIdentification)
        {
            return new RenewRequest
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                EnrollmentNumber = enrollmentNumber,
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(oSType),
                DeviceId = DeviceIdentification
            };
        }


        private UpdateDeliveryAlertsRequest SetupDeliveryAlertsRequest(string enrollmentNumber, List<DeliveryAlertsType> alerts,
                                                                       Locale locale, OSTypEnum oSType)
        {
            // Each alert is converted with ToUpdateDeliveryAlert in input order. An empty list
            // sends an empty DeliveryAlerts list, and a null list throws when the foreach starts.
            List<MCEUpdateDeliveryAlertsType> requestAlerts = new List<MCEUpdateDeliveryAlertsType>();
            foreach (var alert in alerts)
            {
                requestAlerts.Add(alert.ToUpdateDeliveryAlert());
            }
            return new UpdateDeliveryAlertsRequest
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                SupportedMediaTypes = MyChoiceEnrollmentUtils.GetSupportedMediaTypes(oSType),
                EnrollmentNumber = enrollmentNumber,
                DeliveryAlerts = requestAlerts
            };
        }

        
    }
}
