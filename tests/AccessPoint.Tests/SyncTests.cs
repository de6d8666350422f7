/*
 * Tests the app's sync against a fresh AppHost in each test. Each test saves device and access
 * point rows where it needs them, then either stages answers for named REST calls or starts a
 * local service at a free URL. It runs uploads or manual syncs through the resolved managers and
 * checks what the device still stores and what was sent. The tests expect a refused upload to keep
 * pending scans, shelf locations or enrollments, and an accepted one to clear them. A refused
 * query, a database error or a missing network makes a full sync fail without losing stored
 * packages or blocking the next sync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using SQLite;
using Xunit;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace AccessPoint.Tests
{
    public class SyncTests
    {
        /// <summary>
        /// Builds a drop-off scan for a tracking number with no detected carriers, with the scan
        /// type and time set so that SubmitScans can store it.
        /// </summary>
        private static ScanDetails DropOffScan(string code) => new ScanDetails
        {
            Barcode = new BarcodeBase(code, ScanModule.PackageDropOff, BarcodeType.TrackingNumber),
            ScanType = "XD",
            ScanTime = DateTime.Now,
            DetectedCarriers = new List<Carrier>()
        };

        // A drop-off made while the service is down is kept on the device; a sync whose upload the
        // service refuses keeps it, and the next one it accepts clears it.
        [Fact]
        public async Task DropOffMadeWhileTheServiceIsDownStaysPendingUntilAnUploadIsAccepted()
        {
            // Takes a URL that nothing listens on yet, so the drop-off below is made while the
            // service is down.
            var url = FakeXoltService.FreeUrl();
            using (var host = new AppHost(xoltServiceUrl: url))
            {
                // The device row and the active US access point row set up the host as a
                // commissioned access point.
                host.Resolve<IBaseRepository<DeviceInfo>>().SaveItem(new DeviceInfo { AccessPointID = "U99999999", DeviceId = "D1", ModelNo = "TC26", SerialNo = "S1" });
                host.Resolve<IBaseRepository<APDetails>>().SaveItem(new APDetails { ApId = "U99999999", PrivateApId = "1", PrivateUserId = "0", CountryCode = "US", ProgramState = (int)ProgramState.ACTIVE_AVAILABLE });
                await host.Resolve<ICustomerDropOffManager>().SubmitScans(new List<ScanDetails> { DropOffScan("1Z9089E09015065904") });
                // With no service reachable, the scan stays queued for upload.
                Assert.Equal("1Z9089E09015065904", Assert.Single(host.Resolve<IInventoryManager>().GetPackagesToUpload()).Barcode.Code);

                // Until FaultCode is set back to null, the service answers with this fault code.
                using (var service = new FakeXoltService(url) { FaultCode = "120100" }.Start())
                {
                    Assert.False(await host.Resolve<ISyncManager>().Upload());
                    Assert.Single(host.Resolve<IInventoryManager>().GetPackagesToUpload());

                    service.FaultCode = null;
                    Assert.True(await host.Resolve<ISyncManager>().Upload());
                    // Two requests in all: the refused upload and the accepted one, and the second
                    // carried the scan request with the tracking number.
                    Assert.Equal(2, service.Requests.Count);
                    Assert.Contains("1Z9089E09015065904", service.Requests[1]);
                    Assert.Contains("ScanRequest", service.Requests[1]);
                }
                // Checked after the service is disposed; the accepted upload has already cleared
                // the queue.
                Assert.Empty(host.Resolve<IInventoryManager>().GetPackagesToUpload());
            }
        }

        // A shelf location changed twice while the service refuses it is queued with the newer one.
        [Fact]
        public async Task ShelfLocationChangedTwiceOfflineIsQueuedWithTheNewerLocation()
        {
            using (var host = new AppHost())
            {
                var inventory = host.Resolve<IInventoryManager>();
                await inventory.UpdateShelfLocation(new ShelflocationDtls { TrackingNumber = "1Z9089E09015065904", ShelfLocation = "A1" });
                // Both updates are for the same tracking number; the sync queue should hold one
                // entry with the later location.
                await inventory.UpdateShelfLocation(new ShelflocationDtls { TrackingNumber = "1Z9089E09015065904", ShelfLocation = "B2" });
                Assert.Equal("B2", Assert.Single(inventory.GetShelfLocationsForSync()).ShelfLocation);
            }
        }

        // A message the backend sends without an expiry date is saved with the download.
        [Fact]
        public async Task MessageWithoutAnExpiryDateIsSaved()
        {
            using (var host = new AppHost())
            {
                // The staged message has no expiry field at all.
                host.Rest.Answer("retrieve_message", request => "{\"response\":{\"requestUpdateID\":\"5\",\"messagesList\":[{\"msgId\":\"7\",\"subjectText\":\"Holiday hours\",\"msgContent\":\"Closed on Monday\",\"createdTimestamp\":\"2024-01-02 10:00:00\"}]}}");
                Assert.True(await host.Resolve<IMessageManager>().DownloadAndSaveMessages(true));
                Assert.Equal("Holiday hours", Assert.Single(host.Resolve<IMessageManager>().FillMessageDataFromDB()).Subject);
            }
        }

        // A page that says more messages follow is followed by the next page, asked for with its update id.
        [Fact]
        public async Task MessagesOnTheNextPageAreDownloadedToo()
        {
            using (var host = new AppHost())
            {
                // The first call has no update id of 5, so it gets the page with hasMoreMessages
                // and update id 5; the follow-up, sent with 5, gets the last page.
                host.Rest.Answer("retrieve_message", request => ((RetrieveMessagesRequest)request).RequestUpdateID == "5"
                    ? "{\"response\":{\"requestUpdateID\":\"6\",\"messagesList\":[{\"msgId\":\"8\",\"subjectText\":\"New shelves\",\"msgContent\":\"Aisle 3\",\"createdTimestamp\":\"2024-01-03 10:00:00\"}]}}"
                    : "{\"response\":{\"requestUpdateID\":\"5\",\"hasMoreMessages\":true,\"messagesList\":[{\"msgId\":\"7\",\"subjectText\":\"Holiday hours\",\"msgContent\":\"Closed on Monday\",\"createdTimestamp\":\"2024-01-02 10:00:00\"}]}}");
                Assert.True(await host.Resolve<IMessageManager>().DownloadAndSaveMessages(true));
                // One message from each page is stored: two in all.
                Assert.Equal(2, host.Resolve<IMessageManager>().FillMessageDataFromDB().Count());
            }
        }

        /// <summary>
        /// Builds a host with a commissioned, active US access point; the caller disposes it.
        /// </summary>
        private static AppHost ActiveHost()
        {
            var host = new AppHost();
            host.Resolve<IBaseRepository<DeviceInfo>>().SaveItem(new DeviceInfo { AccessPointID = "U99999999", DeviceId = "D1", ModelNo = "TC26", SerialNo = "S1" });
            host.Resolve<IBaseRepository<APDetails>>().SaveItem(new APDetails { ApId = "U99999999", PrivateApId = "1", PrivateUserId = "0", CountryCode = "US", ProgramState = (int)ProgramState.ACTIVE_AVAILABLE });
            // The profile was refreshed just now, so a sync asks only for the packages.
            Utility.SaveSettings(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture), "LastAPProfileRefreshTimestamp");
            return host;
        }

        /// <summary>
        /// Builds a package visibility answer with one entry per tracking number; for example, "A"
        /// gives packageVisibility [{"trackingNumber":"A"}], and no numbers give an empty list.
        /// </summary>
        private static string Packages(params string[] trackingNumbers) =>
            "{\"response\":{\"requestUpdateID\":\"1\",\"packageVisibility\":[" + string.Join(",", trackingNumbers.Select(x => "{\"trackingNumber\":\"" + x + "\"}")) + "]}}";

        // A full sync in which the service refuses one query fails, and the packages the sync before
        // stored stay.
        [Fact]
        public async Task FullSyncWithARefusedQueryFailsAndKeepsTheStoredPackages()
        {
            using (var host = ActiveHost())
            {
                // First sync: only the INBOUND query returns a package.
                host.Rest.Answer("inventory_packagevisibility", request => Packages(((PackageVisibilityRequest)request).QueryType == "INBOUND" ? new[] { "1Z9089E09015065904" } : new string[0]));
                Assert.True((await host.Resolve<ISyncManager>().PerformManualSync(true)).IsSuccessResponse);

                // Second sync: INBOUND is refused with an error response while
                // READY_FOR_CONSIGNEE_PICKUP returns another package; the cast to object gives
                // both branches one type.
                host.Rest.Answer("inventory_packagevisibility", request => ((PackageVisibilityRequest)request).QueryType == "INBOUND"
                    ? new ApiErrorResponse { Errors = { new Error { Code = "70100", Message = "Query failed" } } }
                    : (object)Packages(((PackageVisibilityRequest)request).QueryType == "READY_FOR_CONSIGNEE_PICKUP" ? new[] { "1Z9089E09015065913" } : new string[0]));
                Assert.False((await host.Resolve<ISyncManager>().PerformManualSync(true)).IsSuccessResponse);
                // The store still holds only the first sync's package; the package from the second
                // sync's query is not stored either.
                Assert.Equal("1Z9089E09015065904", Assert.Single(host.Resolve<IInventoryRepository>().GetItems()).TrackNo);
            }
        }

        // A sync that the database fails while it stores the download runs again once the database works.
        [Fact]
        public async Task SyncRunsAgainAfterADatabaseErrorWhileStoringTheDownload()
        {
            using (var host = ActiveHost())
            {
                host.Rest.Answer("inventory_packagevisibility", request => Packages(((PackageVisibilityRequest)request).QueryType == "INBOUND" ? new[] { "1Z9089E09015065904" } : new string[0]));
                // The trigger aborts every insert into Inventory, so storing the download fails
                // with SQLiteException.
                App.DatabaseConnection.Execute("CREATE TRIGGER fail_insert BEFORE INSERT ON Inventory BEGIN SELECT RAISE(ABORT, 'disk I/O error'); END");
                await Assert.ThrowsAsync<SQLiteException>(() => host.Resolve<ISyncManager>().PerformManualSync(true));

                // Once the trigger is dropped, the next manual sync must run again and store the
                // package.
                App.DatabaseConnection.Execute("DROP TRIGGER fail_insert");
                Assert.True((await host.Resolve<ISyncManager>().PerformManualSync(true)).IsSuccessResponse);
                Assert.Single(host.Resolve<IInventoryRepository>().GetItems());
            }
        }

        // An enrollment whose upload the service refuses stays on the device; the next sync's accepted
        // upload clears it.
        [Fact]
        public async Task MyChoiceEnrollmentStaysStoredUntilItsUploadIsAccepted()
        {
            using (var host = ActiveHost())
            {
                // An enrollment is saved as pending upload.
                host.Resolve<IBaseRepository<MyChoiceEnrollment>>().SaveItem(new MyChoiceEnrollment { TrackingNumber = "1ZAP00103000000037", FirstName = "Ann", LastName = "Lee", Email = "ann@example.com", AddressLine1 = "1 Main St", City = "Atlanta", CountryCode = "US", PrimaryPostalCode = "30301", Locale = "en_US" });
                host.Rest.Answer("my_choice_enrollment", request => new ApiErrorResponse { Errors = { new Error { Code = "70500", Message = "Service unavailable" } } });
                // The upload result is not asserted; only the stored enrollment is checked.
                await host.Resolve<ISyncManager>().Upload();
                Assert.Single(host.Resolve<IBaseRepository<MyChoiceEnrollment>>().GetItems());

                host.Rest.Answer("my_choice_enrollment", request => "{\"response\":{}}");
                await host.Resolve<ISyncManager>().Upload();
                // The last REST call carried this enrollment's tracking number.
                Assert.Equal("1ZAP00103000000037", ((MyChoiceEnrollmentRequestRoot)host.Rest.Calls.Last().Request).TrackingNumber);
                Assert.Empty(host.Resolve<IBaseRepository<MyChoiceEnrollment>>().GetItems());
            }
        }

        [Fact]
        public async Task SyncNeedsTheNetwork()
        {
            using (var host = new AppHost())
            {
                // With the network marked unavailable, the sync must fail before any REST call is
                // made.
                host.Network.Available = false;
                var result = await host.Resolve<ISyncManager>().PerformManualSync(true);
                Assert.False(result.IsSuccessResponse);
                Assert.Empty(host.Rest.Calls);
            }
        }
    }
}
