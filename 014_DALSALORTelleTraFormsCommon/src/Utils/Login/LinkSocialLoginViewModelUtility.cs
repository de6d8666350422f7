/*
 * Converts login service responses into LoginResponseState values using two string-keyed tables.
 * One table holds response codes and serves both the social-identity link parser and the
 * terms-and-conditions parser. The other holds error codes and serves the error parser. A missing
 * code, or one absent from its table, yields SystemUnavailable.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Login
{
    public static class LinkSocialLoginViewModelUtility
    {
        /// <summary>
        /// Response-code table read by both ParseLinkToSocialIdentityLoginResponse and
        /// ParseLoginAcceptTermsAndConditionsResponse.
        /// </summary>
        public static readonly Dictionary<string, LoginResponseState> LoginResponseStates
            = new Dictionary<string, LoginResponseState>()
                  {
                      {"0", LoginResponseState.LoginSuccessful},
                      {"31", LoginResponseState.UnverifiedEmailAddress},     
                      {"10", LoginResponseState.AccountSuspended},
                      { "37", LoginResponseState.RegistrationInProgress},
                  };

        /// <summary>
        /// Error-code table read only by ParseLinkToSocialIdentityErrorResponse.
        /// </summary>
        public static readonly Dictionary<string, LoginResponseState> LoginResponseErrorStates
            = new Dictionary<string, LoginResponseState>()
                  {
                      {"9610114", LoginResponseState.AccountNotFound},
                      {"9610035", LoginResponseState.ExternalDalsalorUser},
                      {"9610037", LoginResponseState.MobileAccessDenied},
                      {"9610116", LoginResponseState.UnverifiedEmailLinkOtherAccount},
                      {"9610034", LoginResponseState.InvalidCredentials}
                  };

        public static LoginResponseState ParseLinkToSocialIdentityLoginResponse(LoginServiceResponse loginServiceResponse)
        {
            // Any null step in this chain gives a null code, treated as SystemUnavailable.
            var responseCode = loginServiceResponse?.LinkToSocialIdentityAndLoginResponse?.LoginResponse?.ResponseCode?.Code;
            if (responseCode == null)
            {
                return LoginResponseState.SystemUnavailable;
            }

            // For example "37" maps to RegistrationInProgress, while an unlisted code such as "5"
            // falls back to SystemUnavailable.
            if (!LoginResponseStates.TryGetValue(responseCode, out var loginResponseState))
            {
                return LoginResponseState.SystemUnavailable;
            }

            return loginResponseState;
        }

        public static LoginResponseState ParseLinkToSocialIdentityErrorResponse(LoginServiceResponse loginServiceResponse)
        {
            string responseCode = null;

            // Only the primary error code of the first error detail is looked at; later entries
            // are ignored.
            if (loginServiceResponse?.Errors?.ErrorDetail != null)
            {
                if (loginServiceResponse?.Errors?.ErrorDetail[0]?.PrimaryErrorCode?.Code != null)
                {
                    responseCode = loginServiceResponse?.Errors?.ErrorDetail[0].PrimaryErrorCode?.Code;
                }
            }

            // For example "9610034" maps to InvalidCredentials; a null or unlisted code gives
            // SystemUnavailable.
            if (responseCode != null && LoginResponseErrorStates.TryGetValue(responseCode, out LoginResponseState loginResponseState))
            {
                return loginResponseState;
            }
            else
            {
                return LoginResponseState.SystemUnavailable;
            }
        }

        public static LoginResponseState ParseLoginAcceptTermsAndConditionsResponse(LoginAcceptTermsAndConditionsResponseExt response)
        {
            // Same lookup as the social-link parser, against the same response-code table.
            var responseCode = response?.LoginAcceptTermsAndconditionsResponse?.LoginResponse?.ResponseCode?.Code;
            if (responseCode == null)
            {
                return LoginResponseState.SystemUnavailable;
            }

            if (LoginResponseStates.TryGetValue(responseCode, out LoginResponseState loginResponseState))
            {
                return loginResponseState;
            }
            else
            {
                return LoginResponseState.SystemUnavailable;
            }
        }
    }
}
