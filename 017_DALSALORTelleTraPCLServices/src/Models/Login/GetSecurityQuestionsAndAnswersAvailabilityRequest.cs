/*
 * Request asking whether security questions are available for a user, identified by user ID, doc
 * type and client ID under the Common header.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSecurityQuestionsAndAnswersAvailabilityRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }

        public string UserId { get; set; }

        public string DocType { get; set; }

        public string ClientId { get; set; }
    }
}
