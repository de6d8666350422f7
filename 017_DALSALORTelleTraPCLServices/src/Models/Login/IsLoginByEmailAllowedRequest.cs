/*
 * Request carrying nothing but the shared RequestType; no user or client data is sent with it.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class IsLoginByEmailAllowedRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
    }
}
