/*
 * Pairs the locations result with the shared WebServiceResponseExt base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetLocationsResponseExt : WebServiceResponseExt
    {
        public GetLocationsResponse GetLocationsResponse { get; set; }
    }
}
