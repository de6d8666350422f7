/*
 * Extends WebServiceResponseExt with one property holding an UpdateTermsAndConditionsResponse.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class UpdateTermsAndConditionsResponseExt: WebServiceResponseExt
    {
        public UpdateTermsAndConditionsResponse UpdateTermsAndConditionsResponse { get; set; }
    }
}
