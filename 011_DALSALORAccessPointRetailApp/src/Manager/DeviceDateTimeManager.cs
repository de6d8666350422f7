using System;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// The APMC rule: the inventory is out of date when no download succeeded for more than two
    /// hours. Nothing downloaded yet counts as not exceeded.
    /// </summary>
    public class DeviceDateTimeManager : IDeviceDateTimeManager
    {
        private const int APMCThresholdInMinutes = 120;

        public bool IsAPMCThresholdLimitExceedsForSync()
        {
            DateTime? lastSyncTime;
            using (var syncManager = App.Container.Resolve<ISyncManager>())
            {
                lastSyncTime = syncManager.GetLastIncrementalSyncTime();
            }
            return lastSyncTime.HasValue && (Utility.GetCurrentDateTime() - lastSyncTime.Value).TotalMinutes > APMCThresholdInMinutes;
        }
    }
}
