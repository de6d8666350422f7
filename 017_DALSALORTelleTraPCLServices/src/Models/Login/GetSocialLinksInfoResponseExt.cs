using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    /// <summary>
    /// Envelope whose only property is of type UnLinkSocialIdentityResponse.
    /// </summary>
    public class GetSocialLinksInfoResponseExt : WebServiceResponse
    {
        public UnLinkSocialIdentityResponse UnLinkSocialIdentityResponse { get; set; }
    }
}
