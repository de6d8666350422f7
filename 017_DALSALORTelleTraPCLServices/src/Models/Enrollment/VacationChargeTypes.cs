using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Delivery options offered for a vacation between the two dates.
    /// </summary>
    public class GetVacationDeliveryOptionsRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public string EnrollmentNumber { get; set; }
        public string VacationStartDate { get; set; }
        public string VacationEndDate { get; set; }
    }

    public class GetVacationDeliveryOptionsResponse
    {
        public ResponseType Response { get; set; }
        public DeliveryOptionsType DeliveryOptions { get; set; }
    }

    public class GetVacationDeliveryOptionsResponseExt : WebServiceResponseExt
    {
        public GetVacationDeliveryOptionsResponse GetVacationDeliveryOptionsResponse { get; set; }
    }

    /// <summary>
    /// Charge for sending the vacation's packages to an Access Point instead of the address.
    /// </summary>
    public class GetVacationRedirectUAPChargeRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
    }

    public class GetVacationRedirectUAPChargeResponse
    {
        public ResponseType Response { get; set; }
        public ChargeType VacationRedirectUAPCharge { get; set; }
    }

    public class GetVacationRedirectUAPChargeResponseExt : WebServiceResponseExt
    {
        public GetVacationRedirectUAPChargeResponse GetVacationRedirectUAPChargeResponse { get; set; }
    }

    /// <summary>
    /// Charge for delivering the vacation's packages on a later date.
    /// </summary>
    public class GetVacationRescheduleChargeRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
    }

    public class GetVacationRescheduleChargeResponse
    {
        public ResponseType Response { get; set; }
        public ChargeType VacationRescheduleCharge { get; set; }
    }

    public class GetVacationRescheduleChargeResponseExt : WebServiceResponseExt
    {
        public GetVacationRescheduleChargeResponse GetVacationRescheduleChargeResponse { get; set; }
    }
}
