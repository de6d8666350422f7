/*
 * Stands in for the delivery planner service. Most calls ignore their arguments and return a
 * completed task holding what a new MockFileReader reads from a JSON file named by a MockValues
 * setting. GetPlannerShipmentsAsync is the exception: it passes an empty JsonRequest to the
 * injected HTTP client service and returns that service's task unchanged. The constructor keeps
 * only that client, and the two obsolete members throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
using DALSALOR.TelleTra.PCL.Resources.Extensions;
using DALSALOR.TelleTra.PCL.Services.Collections;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Logger;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    /// <summary>
    /// DeliveryPlannerMockService
    /// </summary>
    public class DeliveryPlannerMockService : IDeliveryPlannerService
    {
        #region Private member

        /// <summary>
        /// The delivery planner service
        /// </summary>
        private readonly IDeliveryPlannerHTTPClientService _deliveryPlannerService;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DeliveryPlannerMockService"/> class.
        /// </summary>
        /// <param name="deliveryPlannerService">The delivery planner service.</param>
        /// <param name="promotionalContentService">The promotional content service.</param>
        /// <param name="myChoiceService">The my choice service.</param>
        /// <param name="cacheService">The cache service.</param>
        public DeliveryPlannerMockService(IDeliveryPlannerHTTPClientService deliveryPlannerService, IPromotionalContentService promotionalContentService, IMyChoiceService myChoiceService, ICacheService cacheService)
        {
            // The promotional content, my choice and cache services are never stored. Their
            // values, null included, do not affect this class.
            _deliveryPlannerService = deliveryPlannerService;
        }

        #endregion

        #region public method


        /// <summary>
        /// The planner data, locale and headers are all ignored. The result depends only on
        /// MockValues.MyChoiceDeliveryPlannerResponse.
        /// </summary>
        public Task<MyChoiceDeliveryPlannerResponseExt> GetDeliveryPlannerShipmentsAsync(DeliveryPlannerStruct plannerData,
           Locale locale,
           Dictionary<string, string> headers = null)
        {
            // A new reader is built on every call instead of reusing one field. The read runs
            // before Task.FromResult, so reader exceptions are thrown directly from this method.
            MockFileReader mockFileReader = new MockFileReader();
            string fileName = GetMyChoiceDeliveryPlannerFileName();
            return Task.FromResult(mockFileReader.ReadJsonFile<MyChoiceDeliveryPlannerResponseExt>(fileName));
        }

        /// <summary>
        /// Both branches return the same file name, so no setting of
        /// MockValues.MyChoiceDeliveryPlannerResponse changes the response.
        /// </summary>
        private string GetMyChoiceDeliveryPlannerFileName()
        {
            switch (MockValues.MyChoiceDeliveryPlannerResponse)
            {
                case MyChoiceDeliveryPlannerResponseEnum.MC_DELIVERY_PLANNER_SUCCESS:
                    return "MyChoiceDeliveryPlannerResponseExt.json";
                default:
                    return "MyChoiceDeliveryPlannerResponseExt.json";
            }
        }

        /// <summary>
        /// The only method here that reaches the injected client. plannerData and locale are not
        /// copied into the request.
        /// </summary>
        public Task<DeliveryPlannerDataResponseExt> GetPlannerShipmentsAsync(DeliveryPlannerStruct plannerData, Locale locale)
        {
            // Built with no fields set by this code, so the client receives a default JsonRequest.
            JsonRequest jsonRequest = new JsonRequest();

            // The client's task is returned as is, so its result, delay and any fault reach the
            // caller unchanged.
            return _deliveryPlannerService.PostAsync(jsonRequest);
        }

        [Obsolete]
        public Task<DeliveryPlannerServiceResponse> GetPromotions(ObservableCollection<DeliveryPlannerGrouping<string, Shipment>> items)
        {
            // The method is not async, so callers get this exception synchronously rather than as
            // a faulted task.
            throw new NotSupportedException();
        }
        [Obsolete]
        public Task<DeliveryPlannerServiceResponse> GetShipments(DeliveryPlannerStruct plannerStruct, List<string> requestOptions = null)
        {
            // Throws in the same way as GetPromotions, whatever the arguments.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The packages, headers, locale and domain are ignored. Every call returns the one
        /// promotion file.
        /// </summary>
        public Task<PromotionContentResponse> GetShipperPromotionsAsync(List<List<Package>> packages,
            Dictionary<string, string> headers,
            Locale locale, string domain)
        {
            string fileName = PromotionContentResponseFileName();
            MockFileReader mockFileReader = new MockFileReader();
            return Task.FromResult(mockFileReader.ReadJsonFile<PromotionContentResponse>(fileName));
        }

        /// <summary>
        /// Shares GetMCEnrollmentResponseFileName with RenewSuspendedEnrollmentAsync, so
        /// reactivation and renewal return the same enrollment file for a given setting.
        /// </summary>
        public Task<MCEnrollmentResponseExt> ReactivateCancelledEnrollmentAsync(string enrollmentNumber, Locale locale, Resources.Enumerations.OSTypEnum osType)
        {
            MockFileReader mockFileReader = new MockFileReader();
            return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
        }

        /// <summary>
        /// DeviceId, osType and the enrollment number are all ignored.
        /// </summary>
        public Task<MCEnrollmentResponseExt> RenewSuspendedEnrollmentAsync(string enrollmentNumber, Locale locale, Resources.Enumerations.OSTypEnum osType, string DeviceId)
        {
            MockFileReader mockFileReader = new MockFileReader();
            return Task.FromResult(mockFileReader.ReadJsonFile<MCEnrollmentResponseExt>(GetMCEnrollmentResponseFileName()));
        }

        #endregion

        /// <summary>
        /// Like the planner selector, both branches give the same file, so the setting has no
        /// effect here.
        /// </summary>
        private string PromotionContentResponseFileName()
        {
            switch (MockValues.PromotionContentResponse)
            {
                case PromotionContentResponseEnum.PROMOTION_CONTENT_RESPONSE_SUCCESS:
                    return "PromotionContentResponse.json";
                default:
                    return "PromotionContentResponse.json";
            }
        }

        /// <summary>
        /// Unnamed values fall back to the renewal-eligible file, the same one
        /// MC_ENROLLMENT_RENEWAL_ELIGIBLE selects. Only UPGRADE_ELIGIBLE and FAILED select other
        /// files.
        /// </summary>
        private string GetMCEnrollmentResponseFileName()
        {
            switch (MockValues.MCEnrollmentResponse)
            {
                case MCEnrollmentResponseEnum.MC_ENROLLMENT_UPGRADE_ELIGIBLE:
                    return "MCEnrollmentResponseExt_UpgradeEligible.json";
                case MCEnrollmentResponseEnum.MC_ENROLLMENT_RENEWAL_ELIGIBLE:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
                case MCEnrollmentResponseEnum.MC_ENROLLMENT_FAILED:
                    return "MCEnrollmentResponseExt_Failed.json";
                default:
                    return "MCEnrollmentResponseExt_RenewalEligible.json";
            }
        }
    }
}
