/*
 * Wraps the PayPal account reply in a WebServiceResponseExt so the reply travels together with the
 * base type's members.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    using DALSALOR.TelleTra.PCL.Services.Models.Response;

    public class ProfileRetrievePayPalAccountInfoResponseExt : WebServiceResponseExt
    {
        public ProfileRetrievePayPalAccountInfoResponse ProfileRetrievePayPalAccountInfoResponse { get; set; }
    }
}
