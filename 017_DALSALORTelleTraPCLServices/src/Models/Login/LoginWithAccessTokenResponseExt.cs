/*
 * Envelope attaching LoginWithAccessTokenResponse to the WebServiceResponseExt base; the payload
 * is null unless set.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginWithAccessTokenResponseExt : WebServiceResponseExt
    {
        public LoginWithAccessTokenResponse LoginWithAccessTokenResponse { get; set; }
    }
}
