/*
 * Checks that demo mode switches the repositories to a separate demo database seeded for a
 * country, and that leaving demo mode brings back the real data untouched.
 * App.RegisterRepositories reads App.IsDemoRunning, so every change of the flag is followed by
 * re-registering before anything else is resolved.
 */
using System.IO;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xunit;

namespace AccessPoint.Tests
{
    public class TrainingModeTests
    {
        [Fact]
        public void TrainingModeSeedsTheDemoDatabaseOnly()
        {
            using (var host = new AppHost())
            {
                // A real package is saved before demo mode starts so the test can show the demo
                // database does not hold it.
                host.Resolve<IInventoryManager>().SavePackage(new Inventory { TrackNo = "1ZREAL", PackageStatus = "03" });

                App.IsDemoRunning = true;
                App.RegisterRepositories();
                // SetupDemoDB creates the demo database file in the host folder and seeds
                // packages, access point details with the given country, and shippers.
                host.Resolve<IDemoManager>().SetupDemoDB("DE");

                Assert.True(File.Exists(Path.Combine(host.Folder, App.DemoDatabaseName)));
                var demoPackages = host.Resolve<IInventoryManager>().GetAllPackages();
                Assert.Contains(demoPackages, x => x.TrackNo == "1ZTRN0010300101006");
                Assert.DoesNotContain(demoPackages, x => x.TrackNo == "1ZREAL");
                Assert.Equal("DE", Utility.GetAccessPointDetails().CountryCode);
                Assert.Equal((int)ProgramState.ACTIVE_AVAILABLE, Utility.GetAccessPointDetails().ProgramState);
                Assert.NotEmpty(host.Resolve<ILabellessReturnManager>().GetShipperList());
                // In demo mode a manual sync succeeds while host.Rest.Calls stays empty, so no
                // backend request is made.
                Assert.True(host.Resolve<ISyncManager>().PerformManualSync(true).Result.IsSuccessResponse);
                Assert.Empty(host.Rest.Calls);

                // IsDemoRunning is static on App, so it is reset and the repositories
                // re-registered before the host is disposed, or the next test would start in demo
                // mode.
                App.IsDemoRunning = false;
                App.RegisterRepositories();
                Assert.Equal(new[] { "1ZREAL" }, host.Resolve<IInventoryManager>().GetAllPackages().Select(x => x.TrackNo));
            }
        }
    }
}
