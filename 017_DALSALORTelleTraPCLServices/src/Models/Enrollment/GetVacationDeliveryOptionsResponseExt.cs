/*
 * Pairs the vacation delivery options result with the shared WebServiceResponseExt base, so
 * callers get both.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetVacationDeliveryOptionsResponseExt : WebServiceResponseExt
    {
        public GetVacationDeliveryOptionsResponse GetVacationDeliveryOptionsResponse { get; set; }
    }
}
