/*
 * Pairs the vacation reschedule charge result with the shared WebServiceResponseExt base, so
 * callers get both.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetVacationRescheduleChargeResponseExt : WebServiceResponseExt
    {
        public GetVacationRescheduleChargeResponse GetVacationRescheduleChargeResponse { get; set; }
    }
}
