/*
 * Reply to the token request, holding the Common status block and the token as a string.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetAuthenticationTokenWithCookieResponse
    {

        private ResponseType responseField;

        /// <summary>
        /// Null until set, and nothing here ties it to a success status in Response.
        /// </summary>
        private string authenticationTokenField;

        public ResponseType Response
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

        public string AuthenticationToken
        {
            get
            {
                return this.authenticationTokenField;
            }
            set
            {
                this.authenticationTokenField = value;
            }
        }
    }
}
