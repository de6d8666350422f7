/*
 * Response model for basic registration, holding the Common status block and a
 * SocialLoginResponseType login result. A wrapper exposes this model through a
 * WebServiceResponseExt subclass. Both properties are plain get/set with no defaults, so either
 * may be null after deserialization.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class BasicRegistrationResponse
    {
        /// <summary>
        /// Fully qualified so that it binds the Common ResponseType.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType responseField;

        private SocialLoginResponseType loginResponseField;


        public DALSALOR.TelleTra.PCL.Services.Models.Common.ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        public SocialLoginResponseType LoginResponse
        {
            get
            {
                return this.loginResponseField;
            }
            set
            {
                this.loginResponseField = value;
            }
        }
    }

    public class BasicRegistrationResponseExt : WebServiceResponseExt
    {
        public BasicRegistrationResponse BasicRegistrationResponse { get; set; }
    }
}
