/*
 * Adds the eligibility reply as one settable property on top of the shared extended web-service
 * response base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class MCUserEligibilityResponseExt : WebServiceResponseExt
    {
        public MCUserEligibilityResponse MCUserEligibilityResponse { get; set; }
    }
}
