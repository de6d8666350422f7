/*
 * Reply with the shared ResponseType and a LoginResponseType, the same login payload that the
 * password-login replies use.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LinkToSocialIdentityAndLoginResponse
    {
        public ResponseType Response { get; set; }
        public LoginResponseType LoginResponse { get; set; }
    }
}
