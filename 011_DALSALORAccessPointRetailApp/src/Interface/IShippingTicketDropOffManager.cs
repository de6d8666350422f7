/*
 * Declares two synchronous shipping-ticket calls: one returns a re-rate response for scan details,
 * and the other submits ticket details and returns a scan response.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface IShippingTicketDropOffManager : System.IDisposable
    {
        ReRateResp DownloadShippingTicket(ScanDetails stScan);
        ScanResp SubmitShippingTicket(ShippingTicketDtls shippingTicketDetails);
    }
}
