/*
 * Gathers many login-flow replies into one LoginModel, so a caller can return a single result type
 * whichever step ran. LoginModel is only a set of private fields behind get/set properties, one
 * per reply type plus a Fault, with no logic. Each extension method in LoginResponseExtensions
 * builds a fresh LoginModel and fills one property from the reply it extends, leaving the rest
 * null. A null reply still yields a non-null, empty LoginModel, so callers must check the specific
 * property rather than the model itself.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    /// <summary>
    /// Every property starts null. Nothing here requires that only one be set, but the extension
    /// methods below set at most one.
    /// </summary>
    public class LoginModel
    {
        /// <summary>
        /// Backing fields, one per property below; each property reads or writes only its own
        /// field.
        /// </summary>
        private BasicRegistrationResponse basicRegistrationField;

        private GetAuthenticationTokenWithCookieResponse authenticationTokenWithCookieField;

        private GetAvailableUserIDResponse availableUserIDField;

        private GetSuggestedUserIDResponse suggestedUserIDField;

        private LinkToDALSALORResponse linkToDALSALORField;

        private LoginAcceptTermsAndConditionsResponse loginAcceptTermsAndConditionsField;

        private LoginChangePasswordResponse loginChangePasswordField;

        private LoginSubmitPasswordResponse loginSubmitPasswordField;

        private LoginSubmitUserIdResponse loginSubmitUserIDField;

        private LoginWithAccessTokenResponse loginWithAccessTokenField;

        private LoginWithSignedResponse loginWithSignedField;

        private RegisterAndLinkToDALSALORResponse registerAndLinkToDALSALORField;

        private RestoreUserIDsResponse restoreUserIDField;

        private SendTempPasswordResponse sendTempPasswordField;

        private UnlinkFromDALSALORResponse unlinkFromDALSALORField;

        private ValidatePhoneNumberResponse validatePhoneNumberField;

        /// <summary>
        /// Holds a Fault reply alongside the success replies, so one model can carry either
        /// outcome.
        /// </summary>
        private Fault faultField;
       /// <summary>
       /// Public property names start lowercase and end in Response. Newtonsoft and XmlSerializer
       /// map public members by default, so these names, not the private field names, are what such
       /// serialization would use.
       /// </summary>
       public BasicRegistrationResponse basicRegistrationResponse
       {
           get
           {
               return this.basicRegistrationField;
           }
           set
           {
               this.basicRegistrationField = value;
           }
       }
        public GetAuthenticationTokenWithCookieResponse authenticationTokenWithCookieResponse
        {
            get
            {
                return this.authenticationTokenWithCookieField;
            }
            set
            {
                this.authenticationTokenWithCookieField = value;
            }
        }
        public GetAvailableUserIDResponse availableUserIDResponse
        {
            get
            {
                return this.availableUserIDField;
            }
            set
            {
                this.availableUserIDField = value;
            }
        }
        /// <summary>
        /// Holds the suggested-ID reply, whose SuggestedUserID list starts null unless it is
        /// assigned.
        /// </summary>
        public GetSuggestedUserIDResponse suggestedUserIDResponse
        {
            get
            {
                return this.suggestedUserIDField;
            }
            set
            {
                this.suggestedUserIDField = value;
            }
        }
        public LinkToDALSALORResponse linkToDALSALORResponse
        {
            get
            {
                return this.linkToDALSALORField;
            }
            set
            {
                this.linkToDALSALORField = value;
            }
        }

        public LoginAcceptTermsAndConditionsResponse loginAcceptTermsAndConditionsResponse
       {
           get
           {
               return this.loginAcceptTermsAndConditionsField;
           }
           set
           {
               this.loginAcceptTermsAndConditionsField = value;
           }
       }

        public LoginChangePasswordResponse loginChangePasswordResponse
        {
            get
            {
                return this.loginChangePasswordField;
            }
            set
            {
                this.loginChangePasswordField = value;
            }
        }

        public LoginSubmitPasswordResponse loginSubmitPasswordResponse
        {
            get
            {
                return this.loginSubmitPasswordField;
            }
            set
            {
                this.loginSubmitPasswordField = value;
            }
        }

        public LoginSubmitUserIdResponse loginSubmitUserIDResponse
        {
            get
            {
                return this.loginSubmitUserIDField;
            }
            set
            {
                this.loginSubmitUserIDField = value;
            }
        }

        public LoginWithAccessTokenResponse loginWithAccessTokenResponse
        {
            get
            {
                return this.loginWithAccessTokenField;
            }
            set
            {
                this.loginWithAccessTokenField = value;
            }
        }

        public LoginWithSignedResponse loginWithSignedResponse
        {
            get
            {
                return this.loginWithSignedField;
            }
            set
            {
                this.loginWithSignedField = value;
            }
        }

        public RegisterAndLinkToDALSALORResponse registerAndLinkToDALSALORResponse
        {
            get
            {
                return this.registerAndLinkToDALSALORField;
            }
            set
            {
                this.registerAndLinkToDALSALORField = value;
            }
        }

        public RestoreUserIDsResponse restoreUserIDResponse
        {
            get
            {
                return this.restoreUserIDField;
            }
            set
            {
                this.restoreUserIDField = value;
            }
        }

        public SendTempPasswordResponse sendTempPasswordResponse
        {
            get
            {
                return this.sendTempPasswordField;
            }
            set
            {
                this.sendTempPasswordField = value;
            }
        }

        public UnlinkFromDALSALORResponse unlinkFromDALSALORResponse
        {
            get
            {
                return this.unlinkFromDALSALORField;
            }
            set
            {
                this.unlinkFromDALSALORField = value;
            }
        }

        public ValidatePhoneNumberResponse validatePhoneNumberResponse
        {
            get
            {
                return this.validatePhoneNumberField;
            }
            set
            {
                this.validatePhoneNumberField = value;
            }
        }

        /// <summary>
        /// Written with Fault's full namespace; it returns whatever faultField holds, which is null
        /// when no fault was stored.
        /// </summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.Fault faultResponse
        {
            get
            {
                return this.faultField;
            }
            set
            {
                this.faultField = value;
            }
        }
    }
    /// <summary>
    /// Helpers that turn a single reply into a LoginModel. Only four reply types have a helper
    /// here, so the other properties must be filled by hand.
    /// </summary>
    public static class LoginResponseExtensions
    {
        /// <summary>
        /// Always returns a new LoginModel. For a non-null reply only loginSubmitUserIDResponse is
        /// set; for null, every property stays null.
        /// </summary>
        public static LoginModel ToLoginSubmitUserIDResult(this LoginSubmitUserIdResponse response)
        {
            var result = new LoginModel();
            if (response != null)
            {
                result.loginSubmitUserIDResponse = response;
            }

            // Returned even when nothing was set, so the result is never null.
            return result;
        }

        /// <summary>
        /// Same pattern for RestoreUserIDsResponse: a new model with only restoreUserIDResponse
        /// filled, or an empty model when the reply is null.
        /// </summary>
        public static LoginModel ToRestoreUserIDResult(this RestoreUserIDsResponse response)
        {
            var result = new LoginModel();
            if (response != null)
            {
                result.restoreUserIDResponse = response;
            }

            return result;
        }

        /// <summary>
        /// Wraps a SendTempPasswordResponse the same way. Only the reference is stored, so the
        /// model's sendTempPasswordResponse is the same instance that was passed in.
        /// </summary>
        public static LoginModel ToSendTempPasswordResult(this SendTempPasswordResponse response)
        {
            var result = new LoginModel();
            if (response != null)
            {
                result.sendTempPasswordResponse = response;
            }

            return result;
        }

        /// <summary>
        /// Puts a LoginChangePasswordResponse into loginChangePasswordResponse. Later changes made
        /// through either reference are seen by both, because one object is shared.
        /// </summary>
        public static LoginModel ToLoginChangePasswordResult(this LoginChangePasswordResponse response)
        {
            var result = new LoginModel();
            if (response != null)
            {
                result.loginChangePasswordResponse = response;
            }

            return result;
        }
    }

}
