/*
 * Wraps a GetDeliveryAlertsResponse as one property on top of WebServiceResponseExt's members.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{

    public class GetDeliveryAlertsResponseExt : WebServiceResponseExt
    {
        public GetDeliveryAlertsResponse GetDeliveryAlertsResponse { get; set; }
    }
}
