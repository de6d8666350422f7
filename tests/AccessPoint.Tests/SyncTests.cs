using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xunit;
using RestEntity = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace AccessPoint.Tests
{
    public class SyncTests
    {
        private static ScanDetails DropOffScan(string code) => new ScanDetails
        {
            Barcode = new BarcodeBase(code, ScanModule.PackageDropOff, BarcodeType.TrackingNumber),
            ScanType = "XD",
            ScanTime = DateTime.Now,
            DetectedCarriers = new List<Carrier>()
        };

        private static void CommissionedAccessPoint(AppHost host)
        {
            host.Resolve<IBaseRepository<DeviceInfo>>().SaveItem(new DeviceInfo { AccessPointID = "U99999999", DeviceId = "D1", ModelNo = "TC26", SerialNo = "S1" });
            host.Resolve<IBaseRepository<APDetails>>().SaveItem(new APDetails { ApId = "U99999999", PrivateApId = "1", PrivateUserId = "0", CountryCode = "US", ProgramState = (int)ProgramState.ACTIVE_AVAILABLE });
        }

        [Fact]
        public async Task DropOffMadeWhileTheServiceIsDownIsUploadedByTheNextSync()
        {
            var url = FakeXoltService.FreeUrl();
            using (var host = new AppHost(xoltServiceUrl: url))
            {
                CommissionedAccessPoint(host);
                await host.Resolve<ICustomerDropOffManager>().SubmitScans(new List<ScanDetails> { DropOffScan("1Z9089E09015065904") });
                var pending = host.Resolve<IInventoryManager>().GetPackagesToUpload();
                Assert.Equal("1Z9089E09015065904", Assert.Single(pending).Barcode.Code);

                using (var service = new FakeXoltService(url).Start())
                {
                    Assert.True(await host.Resolve<ISyncManager>().Upload());
                    Assert.Contains("1Z9089E09015065904", Assert.Single(service.Requests));
                    Assert.Contains("ScanRequest", service.Requests[0]);
                }
                Assert.Empty(host.Resolve<IInventoryManager>().GetPackagesToUpload());
            }
        }

        [Fact]
        public void EatnDropOffListsThePackagesTheServiceKnowsBehindTheCode()
        {
            var url = FakeXoltService.FreeUrl();
            using (var host = new AppHost(xoltServiceUrl: url))
            using (var service = new FakeXoltService(url).Start())
            {
                CommissionedAccessPoint(host);
                service.PackagesBehindCode.AddRange(new[] { "1ZERW1230150459235", "1Z914209YN24373561" });
                var scan = new ScanDetails { Barcode = new BarcodeBase("E4009876966", ScanModule.PackageDropOff, BarcodeType.eATNNumber), ScanType = "XD", ScanTime = DateTime.Now };

                var info = host.Resolve<ICustomerDropOffManager>().DownloadEATNPackage(scan);

                Assert.True(info.IsSuccessResponse);
                Assert.Equal(new[] { "1ZERW1230150459235", "1Z914209YN24373561" }, info.EATNDetails.ppATNPackages.Select(x => x.TrackingNo));
                Assert.Contains("E4009876966", Assert.Single(service.Requests));
            }
        }

        [Fact]
        public async Task ScanTheServiceRefusesStaysPending()
        {
            var url = FakeXoltService.FreeUrl();
            using (var host = new AppHost(xoltServiceUrl: url))
            using (var service = new FakeXoltService(url) { FaultCode = "120100" }.Start())
            {
                CommissionedAccessPoint(host);
                host.Resolve<ICustomerDropOffManager>().SaveDropOffPackage(DropOffScan("1Z9089E09015065904"));

                Assert.False(await host.Resolve<ISyncManager>().Upload());
                Assert.Single(service.Requests);
                Assert.Single(host.Resolve<IInventoryManager>().GetPackagesToUpload());
            }
        }

        [Fact]
        public async Task DownloadFillsTheInventoryByStatus()
        {
            using (var host = new AppHost())
            {
                CommissionedAccessPoint(host);
                var byQuery = new Dictionary<string, string>
                {
                    { PackageVisibilityQueryName.Inbound, "1ZERW1230150459235" },
                    { PackageVisibilityQueryName.Accept, "1Z914209YN24373561" },
                    { PackageVisibilityQueryName.ReadyForDALSALOR, "1Z999AA10123456784" },
                };
                host.Rest.Answer("inventory_packagevisibility", request =>
                {
                    var query = ((RestEntity.PackageVisibilityRequest)request).QueryType;
                    var packages = byQuery.TryGetValue(query, out var trackNo)
                        ? new List<RestEntity.PackageDetails> { new RestEntity.PackageDetails { TrackingNumber = trackNo, ConsigneeName = "Alex Sample", PackageUpdateID = "20240101000000000", PackageStatus = query, InboundCarrierInformation = new RestEntity.CarrierInformation { CarrierID = "DALSALOR" } } }
                        : new List<RestEntity.PackageDetails>();
                    return new RestEntity.PackageVisibilityResponse { Response = new RestEntity.PackageVisibilityResponseData { PackageDetailsList = packages, RequestUpdateID = "R-" + query } };
                });

                var result = await host.Resolve<ISyncManager>().PerformManualSync(true);

                Assert.True(result.IsSuccessResponse, result.ErrorMessage);
                var inventory = host.Resolve<IInventoryManager>();
                Assert.Equal("01", inventory.GetPackageByTrackNo("1ZERW1230150459235").PackageStatus);
                Assert.Equal("03", inventory.GetPackageByTrackNo("1Z914209YN24373561").PackageStatus);
                Assert.Equal("02", inventory.GetPackageByTrackNo("1Z999AA10123456784").PackageStatus);
                Assert.True(inventory.IsReadyForDalsalorPkgAvailable());
                Assert.Equal("R-" + PackageVisibilityQueryName.Inbound, Utility.GetRequestUpdateIdFromDB((int)PackageVisibilityQueryType.INBOUND));
                Assert.NotNull(host.Resolve<ISyncManager>().GetLastIncrementalSyncTime());
            }
        }

        [Fact]
        public async Task SyncNeedsTheNetwork()
        {
            using (var host = new AppHost())
            {
                host.Network.Available = false;
                var result = await host.Resolve<ISyncManager>().PerformManualSync(true);
                Assert.False(result.IsSuccessResponse);
                Assert.Empty(host.Rest.Calls);
            }
        }
    }
}
