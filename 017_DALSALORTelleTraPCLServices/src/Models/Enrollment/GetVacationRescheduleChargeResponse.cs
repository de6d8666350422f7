/*
 * The result of the vacation reschedule charge call: the status block plus one ChargeType.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetVacationRescheduleChargeResponse
    {
        public ResponseType Response { get; set; }
        public ChargeType VacationRescheduleCharge { get; set; }
    }
}
