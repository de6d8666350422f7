/*
 * Request for a user's forgot-password options, combining the Common header, the client details in
 * ClientRequestType and the user ID.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetForgotPasswordOptionRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }

        public ClientRequestType ClientRequest { get; set; }

        public string UserId { get; set; }
    }
}
