/*
 * Wraps the user-information reply in a WebServiceResponseExt, adding only this one property.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    using DALSALOR.TelleTra.PCL.Services.Models.Response;

    public class ProfileRetrieveUserInfoResponseExt : WebServiceResponseExt
    {
        public ProfileRetrieveUserInfoResponse ProfileRetrieveUserInfoResponse { get; set; }
    }
}
