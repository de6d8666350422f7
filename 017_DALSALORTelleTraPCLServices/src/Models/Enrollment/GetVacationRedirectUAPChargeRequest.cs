using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Charge for sending the vacation's packages to an Access Point instead of the address.
    /// </summary>
    public class GetVacationRedirectUAPChargeRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
    }
}
