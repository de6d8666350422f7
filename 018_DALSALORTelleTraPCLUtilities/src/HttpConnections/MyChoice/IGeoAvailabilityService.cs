/*
 * Fetches a GeoAvailabilityResponse given only an access token string; no request body is passed.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.GeoAvailability;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice
{
    public interface IGeoAvailabilityService
    {
        Task<GeoAvailabilityResponse> GetGeoAvailabilityResponse(string accessToken);
    }
}
