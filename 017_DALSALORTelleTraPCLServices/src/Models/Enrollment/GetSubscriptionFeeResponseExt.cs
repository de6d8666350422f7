/*
 * Pairs the subscription fee result with the shared WebServiceResponseExt base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetSubscriptionFeeResponseExt : WebServiceResponseExt
    {
        public GetSubscriptionFeeResponse GetSubscriptionFeeResponse { get; set; }
    }
}
