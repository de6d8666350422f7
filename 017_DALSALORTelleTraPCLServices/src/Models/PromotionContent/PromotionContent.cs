using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.PromotionContent
{
    /// <summary>
    /// Request of the promotions service (/promotions/v1/content): shipper promotions for the
    /// packages given, grouped as the screens group them.
    /// </summary>
    public class PromotionContentRequest : WebServiceRequest
    {
        public string ClientId { get; set; }
        public string AccessKey { get; set; }
        public string RequestType { get; set; }
        public string Locale { get; set; }
        public string TransactionId { get; set; }
        public string Timestamp { get; set; }
        public List<List<Package>> PackageList { get; set; }
    }

    /// <summary>
    /// A package named in a promotion request.
    /// </summary>
    public class Package
    {
        public string TrackingNumber { get; set; }
        public string AccountNumber { get; set; }
        public string OriginCountry { get; set; }
        public string DestinationCountry { get; set; }
    }

    /// <summary>
    /// Promotions found, grouped like the request's packages, or the service's errors.
    /// </summary>
    public class PromotionContentResponse
    {
        public List<List<ShipperPromotion>> PromotionList { get; set; }
        public PromotionErrorResponse ErrorResponse { get; set; }
    }

    public class PromotionErrorResponse
    {
        public List<PromotionError> Errors { get; set; }
    }

    public class PromotionError
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
