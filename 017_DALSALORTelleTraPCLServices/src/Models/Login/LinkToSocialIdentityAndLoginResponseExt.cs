/*
 * Envelope attaching LinkToSocialIdentityAndLoginResponse to the WebServiceResponseExt base; the
 * payload is null unless the reply sets it.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LinkToSocialIdentityAndLoginResponseExt : WebServiceResponseExt
    {
        public LinkToSocialIdentityAndLoginResponse LinkToSocialIdentityAndLoginResponse { get; set; }
    }
}
