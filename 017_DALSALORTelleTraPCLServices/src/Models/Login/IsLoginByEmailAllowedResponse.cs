/*
 * Reply giving the shared ResponseType and LoginByEmailAllowedIndicator, which is kept as an
 * uninterpreted string.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class IsLoginByEmailAllowedResponse
    {
        public ResponseType Response { get; set; }
        public string LoginByEmailAllowedIndicator { get; set; }
    }
}
