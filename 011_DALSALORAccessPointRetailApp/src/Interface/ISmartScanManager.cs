/*
 * Declares one synchronous lookup that turns a scanned barcode into smart-scan data, with
 * consolidated returns off by default.
 */
using DALSALOR.AccessPoint.RetailApp.Models;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface ISmartScanManager : System.IDisposable
    {
        SmartScanData GetSmartScanData(string barcode, bool isConsolidatedReturns = false);
    }
}
