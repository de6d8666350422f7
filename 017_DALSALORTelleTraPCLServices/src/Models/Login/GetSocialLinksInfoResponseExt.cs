using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    /// <summary>
    /// Envelope of the get-social-links reply: GetSocialLinksInfoResponse holds its link info.
    /// </summary>
    public class GetSocialLinksInfoResponseExt : WebServiceResponse
    {
        public UnLinkSocialIdentityResponse UnLinkSocialIdentityResponse { get; set; }

        public GetSocialLinksInfoResponse GetSocialLinksInfoResponse { get; set; }
    }
}
