/*
 * Posts a JsonRequest and yields a DeliveryPlannerDataResponseExt; unlike the generic posts
 * elsewhere, the result type here is fixed.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IDeliveryPlannerHTTPClientService
    {
        Task<DeliveryPlannerDataResponseExt> PostAsync(JsonRequest data);
    }
}
