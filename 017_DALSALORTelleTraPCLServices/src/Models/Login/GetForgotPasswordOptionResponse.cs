/*
 * Forgot-password options reply, holding the Common status and a ForgotPasswordResponseType. It is
 * wrapped in a WebServiceResponse subclass.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetForgotPasswordOptionResponse
    {
        public ResponseType Response { get; set; }

        public ForgotPasswordResponseType ForgotPasswordResponse { get; set; }
    }

    /// <summary>
    /// The wrapper's property has the same name as its type, which C# allows, and name-based
    /// serializers use that name for the member.
    /// </summary>
    public class GetForgotPasswordOptionResponseExt : WebServiceResponse
    {
        public GetForgotPasswordOptionResponse GetForgotPasswordOptionResponse { get; set; }
    }
}
