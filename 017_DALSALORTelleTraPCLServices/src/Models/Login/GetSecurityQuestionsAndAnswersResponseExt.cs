/*
 * Envelope that pairs the WebServiceResponse base with the GetSecurityQuestionsAndAnswersResponse
 * payload; the payload is null unless it is set.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSecurityQuestionsAndAnswersResponseExt : WebServiceResponse
    {
        public GetSecurityQuestionsAndAnswersResponse GetSecurityQuestionsAndAnswersResponse { get; set; }
    }
}
