/*
 * Turns login requests into LoginServiceResponse objects using canned data. The user-ID login
 * awaits the login handler and reshapes its LoginSubmitUserIdResponseExt in one of three ways. A
 * null response becomes a SYSTEM_UNAVAILABLE error, a response the login helper does not rate as
 * accelerated has its errors or body copied across, and an accelerated one is replaced by a fixed
 * success body. The social-identity login reads the scenario file chosen from MockValues and wraps
 * its inner response. Any exception during conversion is passed to ExceptionHandler and also ends
 * as SYSTEM_UNAVAILABLE.
 */
namespace DALSALOR.TelleTra.PCL.Mock
{
    using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
    using DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service;
    using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Login;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Provide mock data for login.
    /// </summary>
    public class LoginMockService : ILoginService
    {
        /// <inheritdoc/>
        public async Task<LoginServiceResponse> LoginToMyDalsalor(UserCredentialsType userCred)
        {
            // The credentials typed in go to the real login handler, which logs that member in. Its
            // login service is SignInMockService, so the response is the scenario's file whatever
            // the password.
            var response = await DALSALOR.TelleTra.PCL.Utilities.Handlers.LoginHandler.LoginWithUPSID(userCred);
            // Conversion runs after the await, so an exception thrown by the handler itself
            // reaches the caller unhandled. Only errors raised during conversion are caught below.
            return this.ConvertToLoginServiceResponse(response);
        }

        /// <inheritdoc/>
        public Task<LoginServiceResponse> LoginWithSocialIdentity()
        {
            // The scenario in MockValues.LoginWithSocialIdentityResponse decides the file, and
            // only the file's inner LoginWithSocialIdentityResponse is carried into the result.
            var reader = new MockFileReader();
            var file = this.GetLoginWithSocialIdentityMockFileName();
            var response = reader.ReadJsonFile<LoginWithSocialIdentityResponseExt>(file);
            return Task.FromResult(new LoginServiceResponse
            {
                LoginWithSocialIdentityResposne = response.LoginWithSocialIdentityResponse
            });
        }

        /// <summary>
        /// LOGGED_IN_FAILED maps to the _Failed file, while LOGGED_IN and any other value map to
        /// the LOGGED_IN file.
        /// </summary>
        private string GetLoginWithSocialIdentityMockFileName()
        {
            switch (MockValues.LoginWithSocialIdentityResponse)
            {
                case LoginWithSocialIdentityResponseEnum.LOGGED_IN:
                    return "LoginWithSocialIdentityResponse_LOGGED_IN.json";
                case LoginWithSocialIdentityResponseEnum.LOGGED_IN_FAILED:
                    return "LoginWithSocialIdentityResponse_LOGGED_IN_Failed.json";
                default:
                    return "LoginWithSocialIdentityResponse_LOGGED_IN.json";
            }
        }

        private string GetLoginToMyDalsalorMockFileName()
        {
            switch (MockValues.LoginSubmitUserIdResponse)
            {
                case LoginSubmitUserIdResponseEnum.LOGGED_IN:
                    return "LoginSubmitUserIdResponseExt_LOGGED_IN.json";
                case LoginSubmitUserIdResponseEnum.LOGGED_IN_FAILED:
                    return "LoginSubmitUserIdResponseExt_LOGGED_IN_Failed.json";
                default:
                    return "LoginSubmitUserIdResponseExt_LOGGED_IN.json";
            }
        }

        /// <inheritdoc/>
        public Task<LoginServiceResponse> LinkToSocialIdentityAndLogin(UserCredentialsType userCred)
        {
            return Task.FromResult<LoginServiceResponse>(null);
        }

        /// <summary>
        /// Convert the service response for login submit user Id.
        /// </summary>
        /// <param name="loginSubmitUserIdResponseExt">Login submit user id response object.</param>
        /// <returns>LoginServiceResponse.</returns>
        private LoginServiceResponse ConvertToLoginServiceResponse(LoginSubmitUserIdResponseExt loginSubmitUserIdResponseExt)
        {
            // The null check comes first so the accelerated-status helper never receives null. The
            // accelerated test then decides which of the two response shapes is built.
            try
            {
                if (loginSubmitUserIdResponseExt == null)
                {
                    return this.SystemUnavailableResponse();
                }

                if (!DALSALOR.TelleTra.PCL.Utilities.Utils.LoginUtils.LoginUtils.CheckLoginAcceleratedStatus(loginSubmitUserIdResponseExt))
                {
                    return this.NotAcceleratedLoginResponse(loginSubmitUserIdResponseExt);
                }

                return this.HasAcceleratedLoginResponse(loginSubmitUserIdResponseExt);
            }
            catch (Exception e)
            {
                // The failure is logged under this method's name before the fallback, so
                // conversion always hands the caller a response object rather than an exception.
                ExceptionHandler.Handle(e, "ConvertToLoginServiceResponse", 90);
                return this.SystemUnavailableResponse();
            }
        }

        /// <summary>
        /// Convert the service response to description SYSTEM_UNAVAILABLE.
        /// </summary>
        /// <returns>Login service response.</returns>
        private LoginServiceResponse SystemUnavailableResponse()
        {
            // Only Error is set, carrying the localized SYSTEM_UNAVAILABLE text and no code.
            // AcceleratedLogin, Alert and the inner response are left unset.
            var loginServiceResponse = new LoginServiceResponse();
            loginServiceResponse.Error = new ErrorCode()
            {
                Description = Resources.Resx.AppStringResources.SYSTEM_UNAVAILABLE
            };

            return loginServiceResponse;
        }

        /// <summary>
        /// Convert the service response to not accelerated login.
        /// </summary>
        /// <param name="loginSubmitUserIdResponseExt">Login submit user id response object.</param>
        /// <returns>Login service response.</returns>
        private LoginServiceResponse NotAcceleratedLoginResponse(LoginSubmitUserIdResponseExt loginSubmitUserIdResponseExt)
        {
            LoginServiceResponse loginServiceResponse = new LoginServiceResponse();
            loginServiceResponse.AcceleratedLogin = false;

            // Only an explicit HasError of true takes the error path. Errors are taken from
            // Fault.detail and Error is copied as is, and an Alert with the same code and
            // description is added only when Error.Code is not null. Without an error, the inner
            // LoginSubmitUserIdResponse is passed on if present. If that is absent too, the result
            // holds only AcceleratedLogin = false.
            if (loginSubmitUserIdResponseExt?.HasError == true)
            {
                loginServiceResponse.Errors = loginSubmitUserIdResponseExt.Fault.detail.Errors;
                loginServiceResponse.Error = loginSubmitUserIdResponseExt.Error;
                if (loginSubmitUserIdResponseExt.Error?.Code != null)
                {
                    loginServiceResponse.Alert = new ErrorCode
                    {
                        Code = loginSubmitUserIdResponseExt.Error.Code,
                        Description = loginSubmitUserIdResponseExt.Error.Description,
                    };
                }
            }
            else if (loginSubmitUserIdResponseExt.LoginSubmitUserIdResponse != null)
            {
                loginServiceResponse.LoginSubmitUserIdResponse = loginSubmitUserIdResponseExt.LoginSubmitUserIdResponse;
            }

            return loginServiceResponse;
        }

        /// <summary>
        /// Convert the service response to accelerated login.
        /// </summary>
        /// <param name="loginSubmitUserIdResponseExt">Login submit user id response object.</param>
        /// <returns>Login service response.</returns>
        private LoginServiceResponse HasAcceleratedLoginResponse(LoginSubmitUserIdResponseExt loginSubmitUserIdResponseExt)
        {
            // Nothing from the incoming response is read here. Every accelerated login yields the
            // same body: status Code "1"/"Success" and login ResponseCode "37"/"NO_AGREEMENT",
            // with AcceleratedLogin set to true.
            var response = new LoginSubmitUserIdResponse()
            {
                Response = new ResponseType()
                {
                    ResponseStatus = new CodeDescriptionType()
                    {
                        Code = "1",
                        Description = "Success",
                    },
                },
                LoginResponse = new LoginResponseType()
                {
                    ResponseCode = new StatusCodeDescriptionType()
                    {
                        Code = "37",
                        Description = "NO_AGREEMENT",
                    },
                },
            };

            return new LoginServiceResponse()
            {
                AcceleratedLogin = true,
                LoginSubmitUserIdResponse = response,
            };
        }
    }
}
