/*
 * Posts a WebServiceRequest, not a JsonRequest, and yields a PromotionContentResponse; headers has
 * no default, so callers must pass it explicitly on every call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IPromotionalContentService
    {
        Task<PromotionContentResponse> PostAsync(WebServiceRequest data, Dictionary<string, string> headers);
    }
}
