/*
 * Reply to the social-links query: the shared ResponseType plus SocialLinkResponseType details in
 * SocialInfoResponse.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSocialLinksInfoResponse
    {
        public ResponseType Response { get; set; }
        public SocialLinkResponseType SocialInfoResponse { get; set; }
    }
}
