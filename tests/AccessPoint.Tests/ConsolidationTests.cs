/*
 * Tests how the consolidation manager retries returns queued in the local database. A host seeded
 * with a device, access point details and one pending return posts through the scripted REST
 * handler. When both calls are answered, the item leaves the queue after two calls. A refusal
 * keeps it queued and counts one retry per run, but a run while offline counts nothing. In
 * training mode, carton calls are answered without any REST call.
 */
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using Xunit;
using RestEntity = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace AccessPoint.Tests
{
    public class ConsolidationTests
    {
        private static AppHost HostWithPendingReturn()
        {
            var host = new AppHost();
            // The device and access point rows are saved first, ahead of the one return queued for
            // retry.
            host.Resolve<IBaseRepository<DeviceInfo>>().SaveItem(new DeviceInfo { AccessPointID = "U99999999", DeviceId = "D1" });
            host.Resolve<IBaseRepository<APDetails>>().SaveItem(new APDetails { CountryCode = "GB", PrivateApId = "1", PrivateUserId = "0" });
            host.Resolve<IConsolidationManager>().SaveOnlineConsolidatedItemInDB(new ConsolidationOnlineData { TrackingNumber = "1Z9089E09015065904", RMAID = "RMA1", CartonSortType = "TTA_SORT" });
            return host;
        }

        [Fact]
        public void PendingReturnIsAcceptedAndScannedOnRetry()
        {
            using (var host = HostWithPendingReturn())
            {
                // Both answers ignore the request. The consolidated-return answer gives carton C1,
                // and the scan answer gives an empty response.
                host.Rest.Answer("returns_consolidatedreturn", request => new RestEntity.ConsolidateReturnResponse { ResponseData = new RestEntity.ConsolidateReturnResponseData { CartonID = "C1" } });
                host.Rest.Answer("returns_send_scan", request => new RestEntity.SendScanResponse { Response = new RestEntity.SendScanResponseData() });

                var manager = host.Resolve<IConsolidationManager>();
                manager.RetryFailedAPICallsAndUpdateDB();

                Assert.Empty(manager.GetAllOnlineConsolidatedItemsFromDB());
                // Two calls are expected: the consolidated return, then the send-scan.
                Assert.Equal(2, host.Rest.Calls.Count);
            }
        }

        [Fact]
        public void RefusedReturnStaysQueuedWithItsRetryCounted()
        {
            using (var host = HostWithPendingReturn())
            {
                // An ApiErrorResponse body makes the scripted handler set ErrorResponse, so the
                // app sees a refusal.
                host.Rest.Answer("returns_consolidatedreturn", request => new ApiErrorResponse { Errors = { new Error { Code = "70001", Message = "refused" } } });

                var manager = host.Resolve<IConsolidationManager>();
                manager.RetryFailedAPICallsAndUpdateDB();
                manager.RetryFailedAPICallsAndUpdateDB();

                var queued = Assert.Single(manager.GetAllOnlineConsolidatedItemsFromDB());
                Assert.False(queued.AcceptStatus);
                // One retry is counted per run while the network is up, so two runs give 2.
                Assert.Equal(2, queued.RetryCount);

                host.Network.Available = false;
                // With the network down, a third run leaves the count at 2.
                manager.RetryFailedAPICallsAndUpdateDB();
                Assert.Equal(2, manager.GetAllOnlineConsolidatedItemsFromDB().Single().RetryCount);
            }
        }

        [Fact]
        public void TrainingBagCloseAnswersAClosedCarton()
        {
            using (var host = new AppHost(demo: true))
            {
                // The demo database is seeded for GB before any carton call.
                host.Resolve<IDemoManager>().SetupDemoDB("GB");
                var manager = host.Resolve<IConsolidationManager>();
                // In training mode, accepting an RMA reports its carton open ("N"), and closing
                // carton 1 reports it closed ("Y"). Neither call reaches the REST handler.
                var open = manager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_ACCEPTED, "RMA0001");
                var closed = manager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.CARTON_CLOSE, cartonId: 1);

                Assert.True(open.IsSuccessResponse);
                Assert.Equal("N", open.ResponseData.CartonStatus.Single().CloseIndicator);
                Assert.Equal("Y", closed.ResponseData.CartonStatus.Single().CloseIndicator);
                Assert.Empty(host.Rest.Calls);
            }
        }
    }
}
