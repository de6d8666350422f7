/*
 * Request for a user's security questions, built on WebServiceRequest. Beside the shared
 * RequestType, every field is a plain string that is passed through unchanged.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSecurityQuestionsAndAnswersRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
        public string UserId { get; set; }
        public string DocType { get; set; }
        public string ClientId { get; set; }
        public string RandomIndicator { get; set; }
    }
}
