/*
 * Exercises the inventory and settings repositories that AppHost resolves, each test inside its
 * own AppHost so stored rows and settings do not carry over between tests. The inventory test
 * saves three packages in one call, then reads them back by one status, by a list of statuses, by
 * pending sync, by tracking number and by count, and checks that saving an edited row updates it
 * in place. The settings test stores two request update ids and a licence number, clears the
 * settings, and checks that only the licence number survives.
 */
using System.Collections.Generic;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xunit;

namespace AccessPoint.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void InventoryIsQueriedByStatusTrackingNumberAndSyncState()
        {
            using (var host = new AppHost())
            {
                var repository = host.Resolve<IInventoryRepository>();
                repository.SaveAllItem(new[]
                {
                    new Inventory { TrackNo = "1ZAAA", PackageStatus = "01", SyncStatus = true },
                    new Inventory { TrackNo = "1ZBBB", PackageStatus = "03", SyncStatus = false },
                    new Inventory { TrackNo = "1ZCCC", PackageStatus = "03", SyncStatus = true },
                });

                // Two of the three rows hold status 03, so the tracking numbers are exactly 1ZBBB
                // and 1ZCCC; sorting first keeps the check independent of the order rows come back
                // in.
                Assert.Equal(new[] { "1ZBBB", "1ZCCC" }, repository.GetAllPacakagesByType("03").Select(x => x.TrackNo).OrderBy(x => x));
                Assert.Equal(3, repository.GetAllPacakagesByTypes(new List<string> { "01", "03" }).Count);
                // Only 1ZBBB was saved with SyncStatus false, so it is the single package waiting
                // to be synced.
                Assert.Equal("1ZBBB", repository.GetInventoryPackagesForSync().Single().TrackNo);
                // Looking up 1zaaa in lowercase still finds the row stored as 1ZAAA, so the
                // tracking number match ignores case.
                Assert.Single(repository.GetPackagesByTrackingNumber("1zaaa"));
                // No row holds status 02 yet, so this is false; it turns true once 1ZAAA is moved
                // to 02 below.
                Assert.False(repository.IsReadyForDalsalorPkgAvailable());

                var item = repository.GetPackagesByTrackingNumber("1ZAAA").Single();
                item.PackageStatus = "02";
                repository.SaveItem(item);
                Assert.True(repository.IsReadyForDalsalorPkgAvailable());
                // SaveItem updated the existing 1ZAAA row rather than adding a new one, so the
                // count stays at 3.
                Assert.Equal(3, repository.GetItemsCount());
            }
        }

        [Fact]
        public void ResettingDownloadsForgetsOnlyTheRequestUpdateIds()
        {
            using (var host = new AppHost())
            {
                Utility.SaveSettings("R1", "INBOUND");
                Utility.SaveSettings("R2", "READYFORCONSIGNEEPICKUP");
                Utility.SaveSettings("L1", "AccessLicense");

                // DeleteSettingsItems removes both request update ids but leaves the access
                // licence number in place.
                host.Resolve<ISettingsRepository>().DeleteSettingsItems();

                Assert.Null(Utility.GetRequestUpdateIdFromDB((int)PackageVisibilityQueryType.INBOUND));
                Assert.Null(Utility.GetRequestUpdateIdFromDB((int)PackageVisibilityQueryType.READY_FOR_CONSIGNEE_PICKUP));
                Assert.Equal("L1", Utility.GetAccessLicenseNumber());
            }
        }
    }
}
