/*
 * Request to link to a DALSALOR account. It carries the account's user ID and password plus a
 * login session token, each held in a private backing field behind a plain get/set property.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LinkToDALSALORRequest : WebServiceRequest
    {
        private RequestType requestField;
        private string dalsalorUserIDField;
        private string dalsalorPasswordField;
        /// <summary>
        /// The token text is stored as given; nothing here checks that it is present or current.
        /// </summary>
        private string loginSessionTokenField;
        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }
        public string DalsalorUserID
        {
            get
            {
                return this.dalsalorUserIDField;
            }
            set
            {
                this.dalsalorUserIDField = value;
            }
        }
        /// <summary>
        /// Each setter stores its value as given, so null or empty strings pass through to the
        /// request unchanged.
        /// </summary>
        public string DalsalorPassword
        {
            get
            {
                return this.dalsalorPasswordField;
            }
            set
            {
                this.dalsalorPasswordField = value;
            }
        }
        public string LoginSessionToken
        {
            get
            {
                return this.loginSessionTokenField;
            }
            set
            {
                this.loginSessionTokenField = value;
            }
        }
    }
}
