/*
 * Inventory storage contract built on the generic repository. It deletes by type and last sync
 * time or by a list of tracking numbers, and queries by tracking number, type or types.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;

    public interface IInventoryRepository : IBaseRepository<Inventory>
    {
        /// <summary>
        /// lastSyncTime is a long, so callers pass a numeric timestamp rather than a DateTime.
        /// </summary>
        int DeletePackages(string strType, long lastSyncTime);

        int DeleteAllPacakagesByTrackingNumber(List<string> trackingNumbers, string strType);

        List<Inventory> GetPackagesByTrackingNumber(string trackNo);
        List<Inventory> GetAllPacakagesByType(string strType);

        List<Inventory> GetAllPacakagesByTypes(List<string> pkgTypes);
        IEnumerable<Inventory> GetInventoryPackagesForSync();
        IEnumerable<Inventory> GetAllPackagesFromInventory();
        bool IsReadyForDalsalorPkgAvailable();
    }
}
