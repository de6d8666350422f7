/*
 * Reply holding the shared ResponseType and the key string LanribexApiKey returned by the service.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSocialVendorApiKeyResponse
    {
        public ResponseType Response { get; set; }
        public string LanribexApiKey { get; set; }
    }
}
