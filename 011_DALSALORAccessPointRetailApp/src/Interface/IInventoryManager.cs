/*
 * Contract for the package inventory. It looks up packages by tracking number, type or status,
 * saves and deletes them, and collects the scans, shelf locations and drop-off packages that still
 * need syncing. Scan submission and shelf location updates run asynchronously and return the sync
 * BaseResponse or a shelf location response.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
    using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
    using DALSALOR.AccessPoint.RetailApp.Models;
    using DALSALOR.AccessPoint.RetailApp.Utils;

    public interface IInventoryManager : IDisposable
    {
        /// <summary>
        /// Returns every package matching the tracking number, while GetPackageByTrackNo returns a
        /// single one.
        /// </summary>
        List<Inventory> GetPackagesByTrackingNumber(string trackNo);
        Inventory GetPackageByTrackNo(string trackNo);
        List<Carrier> GetAllCarriers();
        IList<PackageScanDtls> GetPackagesToUpload();
        Inventory GetInInboundPackage(string trackNo);
        void DeleteAcceptScan(PackageScanDtls packageDetails);
        List<Inventory> GetPickUpPackages();
        List<Inventory> GetAllPackages();
        /// <summary>
        /// pkgType filters to a single package type; the overload below accepts a list and matches
        /// any of those types.
        /// </summary>
        List<Inventory> GetAllPackagesFromInventory(string pkgType);
        List<Inventory> GetSpecificPackagesFromInventory(List<string> pkgTypes);
        int DeletePackage(Inventory item);
        int SavePackage(Inventory item);
        Task<UpdateShelfLocationResp> UpdateShelfLocation(ShelflocationDtls shelfLocationDtls);
        IList<ShelflocationDtls> GetShelfLocationsForSync();
        /// <summary>
        /// status takes a PackageVisibilityQueryType, so a tracking number counts only when it is
        /// present with that status.
        /// </summary>
        bool IsTrackNoExistsWithStatus(string trackNo, PackageVisibilityQueryType status);

        Task<BaseResponse> SubmitScans(List<ScanDetails> scans);
        bool IsTrackNoWithMoniesDue(string trackNo);
        int DeleteReleaseAndKeepScan(PackageScanDtls packageDetails);
        IEnumerable<PackageScanDtls> GetDropOffPackagesForSync();
        IEnumerable<PackageScanDtls> GetInventoryPackagesForSync();
        string GetCarrierAccountName(string accountNumber);
        int DeleteDispossessedPackages(IList<Inventory> trackingNumbers);
        bool IsReadyForDalsalorPkgAvailable();
        bool IsAnyPackageAvailableInInventory();
    }
}
