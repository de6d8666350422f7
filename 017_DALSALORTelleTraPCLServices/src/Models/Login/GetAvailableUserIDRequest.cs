/*
 * Request to look up an available user ID from an email address, sent with the Common request
 * header. It does not derive from WebServiceRequest.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetAvailableUserIDRequest
    {
        private RequestType requestField;

        /// <summary>
        /// Passed through unchanged, with no format check here.
        /// </summary>
        private string emailAddressField;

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

        public string EmailAddress
        {
            get
            {
                return this.emailAddressField;
            }
            set
            {
                this.emailAddressField = value;
            }
        }
    }
}
