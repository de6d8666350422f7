/*
 * The result of the vacation delivery options call: the status block plus the options.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetVacationDeliveryOptionsResponse
    {
        public ResponseType Response { get; set; }
        public DeliveryOptionsType DeliveryOptions { get; set; }
    }
}
