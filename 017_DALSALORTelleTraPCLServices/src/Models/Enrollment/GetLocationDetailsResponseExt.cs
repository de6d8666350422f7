/*
 * Wraps a location-details result in the shared WebServiceResponseExt envelope through a single
 * property.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetLocationDetailsResponseExt : WebServiceResponseExt
    {
        public GetLocationDetailsResponse GetLocationDetailsResponse { get; set; }
    }
}
