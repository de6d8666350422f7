/*
 * Envelope that attaches the accept-terms reply to the WebServiceResponseExt base, exposed as
 * LoginAcceptTermsAndconditionsResponse.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginAcceptTermsAndConditionsResponseExt : WebServiceResponseExt
    {
        public LoginAcceptTermsAndConditionsResponse LoginAcceptTermsAndconditionsResponse { get; set; }
    }
}
