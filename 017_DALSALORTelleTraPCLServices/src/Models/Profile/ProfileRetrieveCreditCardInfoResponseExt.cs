/*
 * Wraps the credit-card reply inside a WebServiceResponseExt so the reply travels together with
 * the base type's members.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrieveCreditCardInfoResponseExt : WebServiceResponseExt
    {
        public ProfileRetrieveCreditCardInfoResponse ProfileRetrieveCreditCardInfoResponse { get; set; }
    }
}
