/*
 * Wraps a GetLocationsResponse as one property on top of WebServiceResponseExt's members.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{

    public class GetLocationsResponseExt : WebServiceResponseExt
    {
        public GetLocationsResponse GetLocationsResponse { get; set; }
    }
}
