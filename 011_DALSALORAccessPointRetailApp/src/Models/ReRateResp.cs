/*
 * Adds one set of shipping ticket details to the base response fields.
 */
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class ReRateResp : BaseResponse
    {
        public ShippingTicketDtls ShippingTicketDetails
        {
            get;set;
        }
    }
}
