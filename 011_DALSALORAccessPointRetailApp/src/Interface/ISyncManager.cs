using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface ISyncManager : System.IDisposable
    {
        /// <summary>
        /// Performs the full or incremental sync based on when the last
        /// sync was performed.
        /// </summary>
        /// <param name="isAuto">If true, the full sync can be decided
        /// based on the DateTime value of "last time a full sync was performed".
        /// Else, the full sync will be performed right away.</param>
        Task<BaseResponse> PerformManualSync(bool isAuto);
        /// <summary>
        /// Requests the shipper list from the server asynchronously, while GetShipperList returns
        /// synchronously.
        /// </summary>
        Task<ShipperResponse> SendShipperListRequest();
        List<Shipper> GetShipperList();

        /// <summary>
        /// Return the earlier time when incremental synx was 
        /// performed, if no sucessful incremental sync, then null.
        /// </summary>
        DateTime? GetLastIncrementalSyncTime();

        /// <summary>
        /// Return the earlier time when full sync was performed,
        /// if never, then null.
        /// </summary>
        DateTime? GetLastFullSyncTime();

        /// <summary>
        /// Reports whether any inventory rows are stored locally.
        /// </summary>
        bool CheckIfDataExistsinInventory();

        /// <summary>
        /// Get AP state.
        /// </summary>
        ProgramState GetAccessPointState();

        /// <summary>
        /// Refresh and update options in local database.
        /// </summary>
        Task<bool> RefreshAPProfile();

        /// <summary>
        /// Returns true or false for the upload outcome rather than throwing through a response
        /// type.
        /// </summary>
        Task<bool> Upload();

        /// <summary>
        /// Update shelf id of all package where it doesn't match with the latest (after sync)
        /// shelf settings.
        /// </summary>
        void UpdateInventory(bool isManualRefresh);

        /// <summary>
        /// Save AP detail to database
        /// </summary>
        /// <param name="objViewAccessPointResp"></param>
        /// <param name="aPId"></param>
        int SaveAccessPointDetails(ViewAccessPoinResponse objViewAccessPointResp, string aPId);

        /// <summary>
        /// Removes the stored details of the given scanned package.
        /// </summary>
        void PurgePackageDetails(PackageScanDtls packageDtls);

        /// <summary>
        /// Settable flag for decommissioning, exposed on the manager alongside the sync state.
        /// </summary>
        bool Decommission { get; set; }

        /// <summary>
        /// Settable flag for an ongoing sync; callers set and read it, so the interface itself does
        /// not guard against overlapping syncs.
        /// </summary>
        bool IsSyncPerformingStatus { get; set; }

        /// <summary>
        /// Checks if device date time is sync with AP server
        /// </summary>
        Task<bool> IsDeviceDateTimeInSyncWithAP();

        /// <summary>
        /// Gets the AP server date time
        /// </summary>
        /// <param name="dalsalorResponse"></param>
        /// <param name="localTime"></param>
        DateTime? APDateTime(ResponseType dalsalorResponse, DateTimeType localTime);
    }
}
