/*
 * Tests the customer pickup manager. Most tests use a training host whose demo database is seeded
 * for one country: scanning a training tracking number builds a pickup package, which drives
 * screen navigation, release-code checks and removal from inventory. Other tests use an empty
 * host, for a queued pickup's upload, the screen order built by hand, and the one-consignee check.
 */
using System.Collections.Generic;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xunit;

namespace AccessPoint.Tests
{
    public class PickupTests
    {
        /// <summary>
        /// The demo database is seeded for the given country (US unless named), which also sets the
        /// minimum age test's country.
        /// </summary>
        private static AppHost TrainingHost(string country = "US")
        {
            var host = new AppHost(demo: true);
            host.Resolve<IDemoManager>().SetupDemoDB(country);
            return host;
        }

        /// <summary>
        /// Builds a pickup scan with no detected carriers and turns it into a package through
        /// ToPickupPackageForProcessing. The payments test shows this also brings in the inventory
        /// package's payments due.
        /// </summary>
        private static CPPackageData Scan(string trackNo) =>
            new ScanDetails { Barcode = new BarcodeBase(trackNo, ScanModule.PackagePickUp, BarcodeType.TrackingNumber), ScanType = "2W", DetectedCarriers = new List<Carrier>() }
                .ToPickupPackageForProcessing();

        [Fact]
        public void PickupOfAnEpraPackageNeedsItsReleaseCode()
        {
            using (var host = TrainingHost())
            {
                var manager = host.Resolve<ICustomerPickupManager>();
                var package = Scan("1ZTRN0010300103004");
                Assert.True(package.IsEPRAPackage);
                // Before a release code is given, the scanned package is sent to the Payment
                // screen.
                Assert.Equal(PackageDataScreens.Payment, manager.getScreenDetailsToNavigateForPackage(package));

                package.EPRAPin = "0000";
                // A wrong code is refused and counted once, and the package stays in inventory.
                var refused = manager.SubmitPickUpPackages(new List<CPPackageData> { package });
                Assert.False(refused.IsSuccessResponse);
                Assert.Equal(1, package.EPRAPinRejectionCount);
                Assert.NotNull(host.Resolve<IInventoryManager>().GetPackageByTrackNo("1ZTRN0010300103004"));

                package.EPRAPin = host.Resolve<IAppConfig>().GetProperty("DemoModePackageReleaseCode");
                var released = manager.SubmitPickUpPackages(new List<CPPackageData> { package });
                Assert.True(released.IsSuccessResponse);
                Assert.Null(host.Resolve<IInventoryManager>().GetPackageByTrackNo("1ZTRN0010300103004"));
            }
        }

        // A pickup queued without a private key (a refusal) still goes out with the upload.
        [Fact]
        public void PickupQueuedWithoutAPrivateKeyIsUploaded()
        {
            using (var host = new AppHost())
            {
                // A refusal pickup is saved straight into the table with no encryption key.
                host.Resolve<IBaseRepository<CustomerPickup>>().SaveItem(new CustomerPickup { TrackNo = "1Z9089E09015065904", ScanTypeCode = "RF", RefusalReasonCode = "01" });
                // It still comes back as the only package to upload, with a null EncryptionKey.
                var upload = Assert.Single(host.Resolve<IInventoryManager>().GetPackagesToUpload());
                Assert.Equal("1Z9089E09015065904", upload.Barcode.Code);
                Assert.Null(upload.EncryptionKey);
            }
        }

        [Fact]
        public void ThirdWrongReleaseCodeEndsTheAttempt()
        {
            using (var host = TrainingHost())
            {
                var manager = host.Resolve<ICustomerPickupManager>();
                var package = Scan("1ZTRN0010300103004");
                package.EPRAPin = "0000";
                PickUpResp response = null;
                // The same wrong code is submitted three times, and only the last response is
                // checked.
                for (int i = 0; i < 3; i++)
                {
                    response = manager.SubmitPickUpPackages(new List<CPPackageData> { package });
                }
                Assert.Equal(EPRAException.EPRAFailureMaxLimitExceedsException, response.EPRAException);
            }
        }

        [Fact]
        public void ScreensAfterScanFollowTheOrderCarrierIdSwapPayment()
        {
            using (var host = new AppHost())
            {
                var manager = host.Resolve<ICustomerPickupManager>();
                // Built to need every screen: two detected carriers, a DAO package, a swap, and 5
                // due.
                var package = new CPPackageData
                {
                    DetectedCarriers = new List<Carrier> { new Carrier(), new Carrier() },
                    IsDaoPackage = true,
                    IsSwapPackage = true,
                    PaymentsDue = new List<PackagePaymentDueInfo> { new PackagePaymentDueInfo { AmountsDue = 5 } }
                };
                // Each field set answers one screen and moves on to the next: carrier, then
                // age/ID, then swap, then payment. The screen becomes Unknown once the 5 received
                // equals the 5 due.
                Assert.Equal(PackageDataScreens.CarrierDetermination, manager.getScreenDetailsToNavigateForPackage(package));
                package.Carrier = new Carrier();
                Assert.Equal(PackageDataScreens.AgeIDVerification, manager.getScreenDetailsToNavigateForPackage(package));
                package.IsIdVerified = true;
                Assert.Equal(PackageDataScreens.SwapPackage, manager.getScreenDetailsToNavigateForPackage(package));
                package.SwappedPackage = new ScanDetails();
                Assert.Equal(PackageDataScreens.Payment, manager.getScreenDetailsToNavigateForPackage(package));
                package.PaymentsReceived = new List<PackagePaymentReceivedInfo> { new PackagePaymentReceivedInfo { AmountsReceived = 5 } };
                Assert.Equal(PackageDataScreens.Unknown, manager.getScreenDetailsToNavigateForPackage(package));

                // Adult signature "01" asks for age/ID even when the package is refused.
                var adult = new CPPackageData { DetectedCarriers = new List<Carrier>(), AdultSignatureIndicator = "01", IsPackageRefused = true };
                Assert.Equal(PackageDataScreens.AgeIDVerification, manager.getScreenDetailsToNavigateForPackage(adult));
            }
        }

        [Fact]
        public void MinimumAgeFollowsTheAccessPointCountry()
        {
            using (var host = TrainingHost("US"))
            {
                // The minimum age is 21 for a US access point and 18 for DE. Each host is disposed
                // before the next is built, since both share the static App.
                Assert.Equal(21, host.Resolve<ICustomerPickupManager>().GetMinAgeByCountryCode());
            }
            using (var host = TrainingHost("DE"))
            {
                Assert.Equal(18, host.Resolve<ICustomerPickupManager>().GetMinAgeByCountryCode());
            }
        }

        [Fact]
        public void PaymentsDueComeWithTheInventoryPackage()
        {
            using (var host = TrainingHost())
            {
                var inventory = host.Resolve<IInventoryManager>();
                // Of the two training packages, only 1ZTRN0010300102005 has money due.
                Assert.True(inventory.IsTrackNoWithMoniesDue("1ZTRN0010300102005"));
                Assert.False(inventory.IsTrackNoWithMoniesDue("1ZTRN0010300101006"));

                var package = Scan("1ZTRN0010300102005");
                // Its payments due add up to 12.5, which sends it to the Payment screen.
                Assert.Equal(12.5m, package.PaymentsDue.Sum(x => x.AmountsDue));
                Assert.Equal(PackageDataScreens.Payment, host.Resolve<ICustomerPickupManager>().getScreenDetailsToNavigateForPackage(package));
            }
        }

        [Fact]
        public void OneCustomerPerPickup()
        {
            using (var host = new AppHost())
            {
                var manager = host.Resolve<ICustomerPickupManager>();
                // Equal consignee names pass, and different names fail.
                Assert.True(manager.IsAllThePackagesForSameConsignee(new List<ScanDetails> { new ScanDetails { ConsigneeName = "A" }, new ScanDetails { ConsigneeName = "A" } }));
                Assert.False(manager.IsAllThePackagesForSameConsignee(new List<ScanDetails> { new ScanDetails { ConsigneeName = "A" }, new ScanDetails { ConsigneeName = "B" } }));
            }
        }
    }
}
