/*
 * Declares package operations that each return a response object: uploading one scanned package
 * asynchronously or synchronously, fetching package info for a scan, sending a shelf location, and
 * fetching a receipt for a country code.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface IXOLTPackageManager : System.IDisposable
    {
        Task<ScanResp> UploadSinglePackage(PackageScanDtls packageScanDtls);
        Task<GetPackageInfoResp> GetPackageInfo(ScanDetails scanItem);
        ScanResp UploadSinglePackageSynchronous(PackageScanDtls packageScanDtls);
        Task<UpdateShelfLocationResp> SendPackageToXolt(ShelflocationDtls shelfLocationDtls);
        Task<ReceiptResp> GetRestReceipt(ReceiptData receiptData, string countryCode, string isConsentRequired);
    }
}
