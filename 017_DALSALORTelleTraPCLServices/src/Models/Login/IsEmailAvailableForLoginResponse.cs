/*
 * Reply with the shared ResponseType and IsAvailableIndicator, a string the caller must interpret
 * itself.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class IsEmailAvailableForLoginResponse
    {
        public ResponseType Response { get; set; }
        public string IsAvailableIndicator { get; set; }
    }
}
