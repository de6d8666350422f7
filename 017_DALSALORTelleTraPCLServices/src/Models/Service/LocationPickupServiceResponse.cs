/*
 * Adds a GetLocationsResponse, null until assigned, to the common fields inherited from
 * ServiceResponse.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;

namespace DALSALOR.TelleTra.PCL.Services.Models.Service
{
    public class LocationPickupServiceResponse : ServiceResponse
    {
        public GetLocationsResponse GetLocationsResponse { get; set; }
    }
}
