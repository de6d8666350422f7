/*
 * Reply with the shared ResponseType and a LoginResponseType; LoginServiceResponse holds one as
 * LoginWithSocialIdentityResposne.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginWithSocialIdentityResponse
    {
        public ResponseType Response { get; set; }
        public LoginResponseType LoginResponse { get; set; }
    }
}
