/*
 * Exposes a DeliveryPlannerDataResponse through one auto-property on a WebServiceResponseExt
 * subclass.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class DeliveryPlannerDataResponseExt : WebServiceResponseExt
    {
        public DeliveryPlannerDataResponse DeliveryPlannerDataResponse { get; set; }
    }
}
