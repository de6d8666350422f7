/*
 * Envelope attaching GetSuggestedUserIDResponse to the WebServiceResponseExt base; the payload is
 * null unless set.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSuggestedUserIDResponseExt : WebServiceResponseExt
    {
        public GetSuggestedUserIDResponse GetSuggestedUserIDResponse { get; set; }
    }
}
