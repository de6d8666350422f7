/*
 * Reply to linking a social identity: the shared ResponseType plus a BasicResponseType payload.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LinkSocialIdentityResponse
    {
        public ResponseType Response { get; set; }
        public BasicResponseType BasicResponse { get; set; }
    }
}
