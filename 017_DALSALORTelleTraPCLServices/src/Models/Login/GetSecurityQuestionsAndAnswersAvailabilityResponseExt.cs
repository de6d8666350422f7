/*
 * Wraps GetSecurityQuestionsAndAnswersAvailabilityResponse in the shared WebServiceResponse base,
 * so the whole service reply reads as one envelope object.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSecurityQuestionsAndAnswersAvailabilityResponseExt : WebServiceResponse
    {
        public GetSecurityQuestionsAndAnswersAvailabilityResponse GetSecurityQuestionsAndAnswersAvailabilityResponse { get; set; }
    }
}
