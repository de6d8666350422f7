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
}
