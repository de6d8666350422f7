/*
 * Pairs the SMS phone list result with the shared WebServiceResponseExt base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetSMSPhoneListResponseExt : WebServiceResponseExt
    {
        public GetSMSPhoneListResponse GetSMSPhoneListResponse { get; set; }
    }
}
