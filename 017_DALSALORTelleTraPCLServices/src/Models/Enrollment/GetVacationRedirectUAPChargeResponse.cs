/*
 * The result of the vacation redirect charge call: the status block plus one ChargeType.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetVacationRedirectUAPChargeResponse
    {
        public ResponseType Response { get; set; }
        public ChargeType VacationRedirectUAPCharge { get; set; }
    }
}
