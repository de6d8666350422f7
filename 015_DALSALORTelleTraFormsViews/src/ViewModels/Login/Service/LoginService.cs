/*
 * Turns the results of three LoginHandler calls into LoginServiceResponse objects. The plain
 * credential login hands its whole result to LoginSelectionViewModelUtility for conversion. The
 * two social-identity methods build the response themselves. A null result becomes Error with the
 * system-unavailable text, a fault becomes Errors from its detail, and a result error with a code
 * becomes Alert. Otherwise the response payload is copied. In each chain at most one of these
 * fields is set, and the first matching branch wins.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils.LoginUtils;
using DALSALOR.TelleTra.Forms.Common.Utils.Login;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service
{
    /// <summary>
    /// The Login Service Class
    /// </summary>
    public class LoginService : ILoginService
    {
        /// <summary>
        /// Login to MyDALSALOR.
        /// </summary>
        /// <param name="userCred">user credentials.</param>
        /// <returns>Login API Response</returns>
        public async Task<LoginServiceResponse> LoginToMyDalsalor(UserCredentialsType userCred)
        {
            // All mapping on this path, including null or failed results, is left to the
            // converter, unlike in the two methods below.
            return LoginSelectionViewModelUtility.ConvertToLoginServiceResponse(await LoginHandler.LoginWithUPSID(userCred, null));
        }

        /// <summary>
        /// Login With Social Identity
        /// </summary>
        /// <returns>LoginServiceResponse</returns>
        public async Task<LoginServiceResponse> LoginWithSocialIdentity()
        {
            LoginWithSocialIdentityResponseExt result = await LoginHandler.LoginWithSocialIdentity(null);
            LoginServiceResponse response = new LoginServiceResponse();
            if (result == null)
            {
                response.Error = new ErrorCode() { Description = AppStringResources.SYSTEM_UNAVAILABLE };
            }
            else
            {
                // When the accelerated check is true, no error, alert or payload field is filled,
                // so callers see only AcceleratedLogin.
                response.AcceleratedLogin = LoginUtils.CheckSocialLoginAcceleratedStatus(result);
                if (!response.AcceleratedLogin)
                {
                    // A fault takes precedence over a coded error, and the payload is copied only
                    // when neither is present.
                    if (result.HasError)
                    {
                        response.Errors = result.Fault.detail.Errors;
                    }
                    else if (result.Error.Code != null)
                    {
                        response.Alert = new ErrorCode() { Code = result.Error.Code, Description = result.Error.Description };
                    }
                    else if (result.LoginWithSocialIdentityResponse != null)
                    {
                        response.LoginWithSocialIdentityResposne = result.LoginWithSocialIdentityResponse;
                    }
                }
            }
            // If nothing matched, for example no fault, no error code and a null payload, an empty
            // response is returned.
            return response;
        }

        /// <summary>
        /// Link To Social Identification and Login
        /// </summary>
        /// <param name="userCred">user credentials to be linked to social identification</param>
        /// <returns>LoginServiceResponse</returns>
        public async Task<LoginServiceResponse> LinkToSocialIdentityAndLogin(UserCredentialsType userCred)
        {
            LinkToSocialIdentityAndLoginResponseExt result = await LoginHandler.LinkToSocialIdentityAndLogin(userCred);
            var response = new LoginServiceResponse();
            // Only the mapping is guarded: an exception from the awaited handler call above is not
            // caught here.
            try
            {
                if (result == null)
                {
                    response.Error = new ErrorCode() { Description = AppStringResources.SYSTEM_UNAVAILABLE };
                }
                else if (result.HasError)
                {
                    response.Errors = result.Fault.detail.Errors;
                }
                else if (result.Error.Code != null)
                {
                    response.Alert = new ErrorCode() { Code = result.Error.Code, Description = result.Error.Description };
                }
                else if (result.LinkToSocialIdentityAndLoginResponse != null)
                {
                    response.LinkToSocialIdentityAndLoginResponse = result.LinkToSocialIdentityAndLoginResponse;
                }
            }
            catch (System.Exception e)
            {
                // The exception is logged and then passed to the shared handler rather than
                // rethrown, so the caller still gets a response.
                Logger.Error(new object[] { "LOGIN: LinkToSocialIdentityAndLogin ERROR" });
                ExceptionHandler.Handle(e, "LinkToSocialIdentityAndLogin");
            }
            // After a caught exception this may be a partially filled or empty response.
            return response;
        }
    }
}
