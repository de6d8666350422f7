/*
 * The result of the subscription fee call: the status block plus the fee details.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetSubscriptionFeeResponse
    {
        public ResponseType Response { get; set; }
        public SubscriptionFeeType SubscriptionFee { get; set; }
    }
}
