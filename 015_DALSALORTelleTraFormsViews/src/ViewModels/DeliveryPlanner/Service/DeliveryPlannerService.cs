/*
 * Implements the delivery planner service by turning caller data into requests for injected HTTP
 * clients. Planner shipments go either to the older planner client or through the MyChoice data
 * management client, shipper promotions go to the promotional content client, and enrollment
 * reactivation or renewal go to the MyChoice client. Enrollment replies that pass a completeness
 * check are cached by enrollment number before being returned. Two obsolete members build their
 * results through static handlers instead of the injected clients, and fold faults into a
 * DeliveryPlannerServiceResponse.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Common.Utils.Planner;
using DALSALOR.TelleTra.Forms.Common.Utils.Promotions;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Collections;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using IPromotionalContentService = DALSALOR.TelleTra.PCL.Utilities.HttpConnections.IPromotionalContentService;



namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DeliveryPlanner.Service
{
    public class DeliveryPlannerService : IDeliveryPlannerService
    {
        /// <summary>
        /// Used only by the obsolete GetPlannerShipmentsAsync. The current planner path goes
        /// through _MCDMService.
        /// </summary>
        private readonly IDeliveryPlannerHTTPClientService _deliveryPlannerService;
        private readonly IMyChoiceDataManagementService _MCDMService;
        private readonly IPromotionalContentService _promotionalContentService;
        private readonly IMyChoiceService _myChoiceService;
        private readonly ICacheService _cacheService;

        public DeliveryPlannerService(IDeliveryPlannerHTTPClientService deliveryPlannerService, IMyChoiceDataManagementService mcdmService, IPromotionalContentService promotionalContentService, IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            _deliveryPlannerService = deliveryPlannerService;
            _MCDMService = mcdmService;
            _promotionalContentService = promotionalContentService;
            _myChoiceService = myChoiceService;
            _cacheService = cacheService;
        }

        [Obsolete]
        public async Task<DeliveryPlannerServiceResponse> GetShipments(DeliveryPlannerStruct plannerData, List<string> requestOptions = null)
        {
            // Calls the static handler rather than any injected client.
            DeliveryPlannerDataResponseExt plannerDataResponseExt = await DeliveryPlannerHandler.DeliveryPlannerDataRequest(plannerData, null);
            DeliveryPlannerServiceResponse _response = new DeliveryPlannerServiceResponse();
            // At most one outcome fills the response. A null reply sets a single Error with a
            // fixed code and the localized unavailable text. A faulted reply copies the fault's
            // error list. Otherwise Items is set only when the status code is "1" and shipments
            // are present, and any other case returns a response with none of these set.
            if (plannerDataResponseExt == null)
            {
                _response.Error = new ErrorCode() { Code = "9650000", Description = PCL.Resources.Resx.AppStringResources.SYSTEM_UNAVAILABLE };
            }
            else if (plannerDataResponseExt.HasError)
            {
                _response.Errors = plannerDataResponseExt.Fault.detail.Errors;
            }
            else if (plannerDataResponseExt?.DeliveryPlannerDataResponse != null)
            {
                var plannerDataResponse = plannerDataResponseExt?.DeliveryPlannerDataResponse;
                if (plannerDataResponse?.Response?.ResponseStatus?.Code == "1")
                {
                    if (plannerDataResponse?.DeliveryPlannerShipmentResponse != null)
                    {
                        _response.Items = plannerDataResponse.DeliveryPlannerShipmentResponse;
                    }
                }
            }
            return _response;
        }

        [Obsolete]
        public async Task<DeliveryPlannerServiceResponse> GetPromotions(ObservableCollection<DeliveryPlannerGrouping<string, Shipment>> items)
        {
            var _response = new DeliveryPlannerServiceResponse();

            var packages = new List<List<Package>>();

            // Each grouping becomes one inner package list. Shipments with no tracking number are
            // skipped, and groupings left empty are dropped. For example, groups holding 3, 0 and
            // 2 trackable shipments produce two inner lists of 3 and 2 packages.
            foreach (DeliveryPlannerGrouping<string, Shipment> plannerShipments in items)
            {
                var packageList = new List<Package>();
                foreach (Shipment shipment in plannerShipments)
                {
                    if (shipment?.TrackingNumber is null) continue;

                    var package = new Package
                    {
                        TrackingNumber = shipment.TrackingNumber
                    };

                    package.AccountNumber = shipment?.ShipperAccountNumber;
                    package.OriginCountry = shipment?.ShipFromAddress?.Country;
                    package.DestinationCountry = shipment?.ShipFromAddress?.Country;

                    packageList.Add(package);
                }
                if (packageList.Count > 0)
                {
                    packages.Add(packageList);
                }
            }

            var promotionContent = await PromotionContentHandler.GetPromotionContentResponse(packages);
            // A null promotion response leaves PRCSPromotionData null.
            _response.PRCSPromotionData = promotionContent?.PromotionList;
            return _response;
        }

        [Obsolete("This is replaced with GetDeliveryPlannerShipmentsAsync that calls MCDM")]
        public async Task<DeliveryPlannerDataResponseExt> GetPlannerShipmentsAsync(DeliveryPlannerStruct plannerData, Locale locale)
        {
            // The planner request is wrapped in a JsonRequest before posting, and the reply is
            // returned without inspection.
            var request = new JsonRequest
            {
                WebServiceRequest = DeliveryPlannerUtils.GetDeliveryPlannerRequest(plannerData, locale)
            };
            return await _deliveryPlannerService.PostAsync(request);
        }

        public async Task<MyChoiceDeliveryPlannerResponseExt> GetDeliveryPlannerShipmentsAsync(DeliveryPlannerStruct plannerData, Locale locale, Dictionary<string, string> headers = null)
        {
            // Unlike the obsolete path, locale is not used to build the request. Locale and the
            // optional headers go to the MCDM client alongside it.
            MyChoiceDeliveryPlannerRequestData request = DeliveryPlannerUtils.GetMyChoiceDeliveryPlannerRequest(plannerData);
            return await _MCDMService.PostAsync<MyChoiceDeliveryPlannerResponseExt>(request, locale, headers);
        }

        public async Task<PromotionContentResponse> GetShipperPromotionsAsync(List<List<Package>> packages, Dictionary<string, string> headers, Locale locale, string domain)
        {
            PromotionContentResponse response = null;
            var wsRequest = PromotionsUtils.SetupPromotionContentRequest(packages, locale, domain);
            // Each of the four HTTP exception types is reported with its status code, body, the
            // request's access key and the license number header; a null headers dictionary gives
            // a null license number. Any other exception goes to the general handler. None are
            // rethrown here, so a failed call returns null.
            try
            {
                response = await _promotionalContentService.PostAsync(wsRequest, headers);
            }
            catch (PartialContentExeption ex)
            {
                PromotionsUtils.ReportError(ex.HttpCode.ToString(), ex.Content, wsRequest.AccessKey, headers?[AppConstants.ACCESS_LICENSE_NUMBER]);
            }
            catch (ServiceAuthenticationException ex)
            {
                PromotionsUtils.ReportError(ex.HttpCode.ToString(), ex.Content, wsRequest.AccessKey, headers?[AppConstants.ACCESS_LICENSE_NUMBER]);
            }
            catch (BadRequestException ex)
            {
                PromotionsUtils.ReportError(ex.HttpCode.ToString(), ex.Content, wsRequest.AccessKey, headers?[AppConstants.ACCESS_LICENSE_NUMBER]);
            }
            catch (InternalServerRequestException ex)
            {
                PromotionsUtils.ReportError(ex.HttpCode.ToString(), ex.Content, wsRequest.AccessKey, headers?[AppConstants.ACCESS_LICENSE_NUMBER]);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(GetShipperPromotionsAsync));
            }

            return response;
        }

        /// <summary>
        /// Reactivation and renewal follow one pattern: wrap the enrollment request, post it to the
        /// MyChoice client, cache the reply if it is complete, then return it whether or not it was
        /// cached.
        /// </summary>
        public async Task<MCEnrollmentResponseExt> ReactivateCancelledEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType)
        {
            var request = new JsonRequest
            {
                WebServiceRequest = MyChoiceEnrollmentUtils.SetupReactivateEnrollment(enrollmentNumber, locale, osType)
            };
            MCEnrollmentResponseExt enrollment = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);

            CacheEnrollmentResponse(enrollment);

            return enrollment;

        }

        public async Task<MCEnrollmentResponseExt> RenewSuspendedEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType, string DeviceId)
        {
            var request = new JsonRequest
            {
                WebServiceRequest = MyChoiceEnrollmentUtils.SetupRenewEnrollmentRequest(enrollmentNumber, locale, osType, DeviceId)
            };
            MCEnrollmentResponseExt enrollment = await _myChoiceService.PostAsync<MCEnrollmentResponseExt>(request);

            CacheEnrollmentResponse(enrollment);

            return enrollment;
        }

        /// <summary>
        /// Caches the MCEnrollmentResponse object for future reusage
        /// for the duration of one hour.
        /// </summary>
        private void CacheEnrollmentResponse(MCEnrollmentResponseExt response)
        {
            // Replies failing the check are returned without being cached. The cache key comes
            // from the reply's own enrollment number, not from the number the caller passed.
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
            {
                _cacheService.Set(CacheKeyConstants.EnrollmentInfoKey(response.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber),
                response?.MCEnrollmentResponse, TimeSpan.FromHours(1));
            }
        }
    }
}
