/*
 * Request that sets whether security questions are enabled. QuestionsEnabledIndicator is a string
 * flag, not a bool, and is sent with a doc type, a client ID and the Common request header.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class EnableSecurityQuestionsAndAnswersRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }

        public string DocType { get; set; }

        public string ClientId { get; set; }

        public string QuestionsEnabledIndicator { get; set; }
    }
}
