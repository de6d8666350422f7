/*
 * Envelope attaching LoginSubmitUserIdResponse to the WebServiceResponseExt base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginSubmitUserIdResponseExt : WebServiceResponseExt
    {
        public LoginSubmitUserIdResponse LoginSubmitUserIdResponse { get; set; }
    }
}
