/*
 * The result of the upgrade charge call: the status block plus one ChargeType.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetSurePostUpgradeChargeResponse
    {
        public ResponseType Response { get; set; }
        public ChargeType SurePostUpgradeCharge { get; set; }
    }
}
