/*
 * Contract for the delivery planner calls: fetching planned shipments, getting shipper promotions
 * for packages, and reactivating or renewing enrollments. Three members are marked obsolete, and
 * one of them names GetDeliveryPlannerShipmentsAsync as its replacement. New callers therefore
 * belong on the unmarked async members.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Collections;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IDeliveryPlannerService
    {
        [System.Obsolete]
        Task<DeliveryPlannerServiceResponse> GetShipments(DeliveryPlannerStruct plannerStruct, List<string> requestOptions = null);

        /// <summary>
        /// Takes the same date-keyed groups that DeliveryPlannerGrouping builds for the planner
        /// list.
        /// </summary>
        [System.Obsolete]
        Task<DeliveryPlannerServiceResponse> GetPromotions(ObservableCollection<DeliveryPlannerGrouping<string, Shipment>> items);

        [System.Obsolete("replaced by GetDeliveryPlannerShipementsAsync using MCDM")]
        Task<DeliveryPlannerDataResponseExt> GetPlannerShipmentsAsync(DeliveryPlannerStruct plannerData, Locale locale);
        
        Task<MyChoiceDeliveryPlannerResponseExt> GetDeliveryPlannerShipmentsAsync(DeliveryPlannerStruct plannerData, Locale locale, Dictionary<string, string> headers = null);

        /// <summary>
        /// Packages are passed as nested lists, together with request headers, a locale and a
        /// domain string.
        /// </summary>
        Task<PromotionContentResponse> GetShipperPromotionsAsync(List<List<Package>> packages, Dictionary<string, string> headers, Locale locale, string domain);

        Task<MCEnrollmentResponseExt> ReactivateCancelledEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType);

        Task<MCEnrollmentResponseExt> RenewSuspendedEnrollmentAsync(string enrollmentNumber, Locale locale, OSTypEnum osType, string DeviceId);
    }
}
