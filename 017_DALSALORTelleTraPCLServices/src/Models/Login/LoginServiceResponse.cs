/*
 * Gathers the login replies a service call can produce on top of ServiceResponse; AcceleratedLogin
 * is the only member that is not a reply object.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginServiceResponse:ServiceResponse
    {
        public LoginSubmitUserIdResponse LoginSubmitUserIdResponse { get; set; }
        public LoginWithSocialIdentityResponse LoginWithSocialIdentityResposne { get; set; }
        public LinkToSocialIdentityAndLoginResponse LinkToSocialIdentityAndLoginResponse { get; set; }
        public bool AcceleratedLogin { get; set; }
    }
}
