/*
 * Pairs the upgrade charge result with the shared WebServiceResponseExt base, so callers get both.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetSurePostUpgradeChargeResponseExt : WebServiceResponseExt
    {
        public GetSurePostUpgradeChargeResponse GetSurePostUpgradeChargeResponse { get; set; }
    }
}
