/*
 * Envelope attaching LoginChangePasswordResponse to the WebServiceResponseExt base; the payload is
 * null unless the reply sets it.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginChangePasswordResponseExt : WebServiceResponseExt
    {
        public LoginChangePasswordResponse LoginChangePasswordResponse { get; set; }
    }
}
