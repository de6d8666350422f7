/*
 * Result of enabling security questions. It echoes the user, client and transaction IDs and the
 * indicator value, all as strings. Its wrapper derives from WebServiceResponse, not from
 * WebServiceResponseExt as the registration wrappers do.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class EnableSecurityQuestionsAndAnswersResponse
    {
        public ResponseType Response { get; set; }

        public string UserId { get; set; }

        public string ClientId { get; set; }

        public string TransactionId { get; set; }

        public string QuestionsEnabledIndicator { get; set; }
    }

    public class EnableSecurityQuestionsAndAnswersResponseExt : WebServiceResponse
    {
        public EnableSecurityQuestionsAndAnswersResponse EnableSecurityQuestionsAndAnswersResponse { get; set; }
    }
}
