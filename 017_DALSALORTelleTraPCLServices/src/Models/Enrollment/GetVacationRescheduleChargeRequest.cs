using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Charge for delivering the vacation's packages on a later date.
    /// </summary>
    public class GetVacationRescheduleChargeRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
    }
}
