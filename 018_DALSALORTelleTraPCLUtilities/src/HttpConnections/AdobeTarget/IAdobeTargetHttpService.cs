/*
 * Declares a POST of any object to a caller-given endpoint, passing visitor and client ids, with
 * the result type chosen by the caller.
 */
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.AdobeTarget
{
    public interface IAdobeTargetHttpService
    {
        Task<TResult> PostAsync<TResult>(object data, string adobeTargetEndpoint, string visitorID, string adobeTargetClient);
    }
}
