using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Charge for upgrading a SurePost package to the given delivery address.
    /// </summary>
    public class GetSurePostUpgradeChargeRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public AddressType DeliveryAddress { get; set; }
        public string EnrollmentNumber { get; set; }
    }
}
