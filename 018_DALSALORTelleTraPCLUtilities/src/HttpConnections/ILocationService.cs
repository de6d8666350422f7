/*
 * Posts a JsonRequestForLocator and yields a LocatorResponseExt; the request type differs from the
 * plain JsonRequest used elsewhere.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ILocationService
    {
        Task<LocatorResponseExt> PostAsync(JsonRequestForLocator data);
    }
}
