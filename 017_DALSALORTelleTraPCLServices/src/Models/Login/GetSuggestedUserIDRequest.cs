/*
 * Request asking the service for suggested user IDs. It uses explicit backing fields rather than
 * auto-properties, and each property is a plain get/set pass-through with no checks.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSuggestedUserIDRequest : WebServiceRequest
    {
        private RequestType requestField;
        private string userIDField;
        private string numberSuggestedIDsField;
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
        public string UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }
        /// <summary>
        /// The number of suggestions is sent as a string, so the caller formats it, for example
        /// "3"; no range is enforced here.
        /// </summary>
        public string NumberSuggestedIDs
        {
            get
            {
                return this.numberSuggestedIDsField;
            }
            set
            {
                this.numberSuggestedIDsField = value;
            }
        }
    }
}
