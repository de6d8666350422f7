/*
 * Checks IBarcodeValidator.ValidateBarcode across scan modules: which codes it accepts, which
 * barcode type it detects from the code, and which localized error key it returns when it rejects
 * one. Validate wraps a code in a BarcodeBase with a module and an optional type and passes the
 * codes already scanned in the session, and Stock saves a package with a status so the rules that
 * depend on inventory can be hit. One test also parses a downloaded shipping ticket under a
 * comma-decimal culture.
 */
using System.Collections.Generic;
using System.Globalization;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xunit;

namespace AccessPoint.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// A null scanned list is replaced by an empty one, so a call validates as the first scan
        /// of a session unless earlier scans are passed.
        /// </summary>
        private static BarcodeValidationResp Validate(AppHost host, string code, ScanModule module, BarcodeType type = BarcodeType.Unknown, List<ScanDetails> scanned = null) =>
            host.Resolve<IBarcodeValidator>().ValidateBarcode(new BarcodeBase(code, module, type), scanned ?? new List<ScanDetails>());

        /// <summary>
        /// Stocked packages are saved with SyncStatus true, so they are not waiting for upload.
        /// </summary>
        private static void Stock(AppHost host, string trackNo, string status) =>
            host.Resolve<IInventoryManager>().SavePackage(new Inventory { TrackNo = trackNo, PackageStatus = status, SyncStatus = true });

        [Fact]
        public void DropOffAcceptsOnlyPackagesTheAccessPointDoesNotHold()
        {
            using (var host = new AppHost())
            {
                Stock(host, "1Z999AA10123456784", "09");
                Stock(host, "1ZERW1230150459235", "01");
                Stock(host, "1Z914209YN24373561", "02");

                // Status 09 yields a popup key followed by more text, hence StartsWith; statuses
                // 01 and 02 each get their own exact key.
                Assert.StartsWith("MSG_INVALID_PACKAGE_POPUP", Validate(host, "1Z999AA10123456784", ScanModule.PackageDropOff).LocalizedErrorMessage);
                Assert.Equal("DROP_OFF_PACKAGE_ALREADY_IN_INVENTORY_AS_INBOUNDACCEPT", Validate(host, "1ZERW1230150459235", ScanModule.PackageDropOff).LocalizedErrorMessage);
                Assert.Equal("DROP_OFF_PACKAGE_ALREADY_IN_INVENTORY_AS_OUTBOUND", Validate(host, "1Z914209YN24373561", ScanModule.PackageDropOff).LocalizedErrorMessage);

                // A code with no inventory row and no given type is accepted and detected as a
                // tracking number.
                var fresh = Validate(host, "1Z9089E09015065904", ScanModule.PackageDropOff);
                Assert.True(fresh.IsValidBarcode);
                Assert.Equal(BarcodeType.TrackingNumber, fresh.BarcodeType);
            }
        }

        // A shipping ticket's package weights read the same on a device set to a comma-decimal
        // language.
        [Fact]
        public void ShippingTicketWeightIsReadAlikeOnACommaDecimalDevice()
        {
            // The current culture is kept so it can be put back once the download is done.
            var culture = CultureInfo.CurrentCulture;
            using (var host = new AppHost())
            {
                // de-DE uses a comma as the decimal separator, so a culture-dependent parse would
                // not read 12.5 as twelve and a half.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                host.Rest.Answer("Shippingticket_getrerate", request => "{\"response\":{\"packages\":[{\"packageInternalID\":\"1\",\"packageWeight\":\"12.5\",\"trackingNumber\":\"1Z9089E09015065904\"}],\"moniesDue\":{\"amount\":0}},\"errors\":[]}");
                var ticket = host.Resolve<IShippingTicketDropOffManager>().DownloadShippingTicket(new ScanDetails { Barcode = new BarcodeBase("86816399", ScanModule.ShippingTicketDropOff, BarcodeType.ShippingTicketId) });
                CultureInfo.CurrentCulture = culture;
                // The weight must come out as exactly 12.5 in decimal.
                Assert.Equal(12.5m, Assert.Single(ticket.ShippingTicketDetails.PreLabelPackages).Weight);
            }
        }

        [Fact]
        public void DropOffDetectsTheBarcodeTypeFromTheCode()
        {
            using (var host = new AppHost())
            {
                // Each pair of codes differs only in its last character and one is accepted, the
                // other refused, so validation checks more than the code's shape.
                Assert.Equal(BarcodeType.eATNNumber, Validate(host, "E4009876966", ScanModule.PackageDropOff).BarcodeType);
                Assert.False(Validate(host, "E4009876967", ScanModule.PackageDropOff).IsValidBarcode);
                Assert.False(Validate(host, "1Z999AA10123456785", ScanModule.PackageDropOff).IsValidBarcode);
                // In the CancelDropOff module this Z-prefixed code is detected as a
                // PreLabelPackageId.
                Assert.Equal(BarcodeType.PreLabelPackageId, Validate(host, "Z01234567890", ScanModule.CancelDropOff).BarcodeType);
            }
        }

        [Fact]
        public void TrackingNumberScanRejectsRepeatsAndMixingWithMultiPackageCodes()
        {
            using (var host = new AppHost())
            {
                // first is a tracking number already scanned in this pickup session.
                var first = new ScanDetails { Barcode = new BarcodeBase("1ZERW1230150459235", ScanModule.PackagePickUp, BarcodeType.TrackingNumber) };
                // A different tracking number is accepted next to it, while scanning the same one
                // again is refused as a duplicate.
                Assert.True(Validate(host, "1Z914209YN24373561", ScanModule.PackagePickUp, BarcodeType.TrackingNumber, new List<ScanDetails> { first }).IsValidBarcode);
                Assert.Equal("VALIDATION_MSG_DUPLICATE_TRACKING_NUMBER_NOT_ALLOWED",
                    Validate(host, "1ZERW1230150459235", ScanModule.PackagePickUp, BarcodeType.TrackingNumber, new List<ScanDetails> { first }).LocalizedErrorMessage);

                // An eATN already in the session makes a tracking number scan fail with the multi
                // package key.
                var eatn = new ScanDetails { Barcode = new BarcodeBase("E4009876966", ScanModule.PackagePickUp, BarcodeType.eATNNumber) };
                Assert.Equal("MULTI_PKG_SCAN_NOT_ALLOWED_MSG",
                    Validate(host, "1Z914209YN24373561", ScanModule.PackagePickUp, BarcodeType.TrackingNumber, new List<ScanDetails> { eatn }).LocalizedErrorMessage);
            }
        }

        [Fact]
        public void CarrierPickupNeedsThePackageWaitingForTheCarrier()
        {
            using (var host = new AppHost())
            {
                // Status 02 is accepted for return, while status 03 is reported as not in the
                // inventory even though its row exists.
                Stock(host, "1ZERW1230150459235", "02");
                Stock(host, "1Z914209YN24373561", "03");

                Assert.True(Validate(host, "1ZERW1230150459235", ScanModule.PackageReturnToDALSALOR, BarcodeType.TrackingNumber).IsValidBarcode);
                var held = Validate(host, "1Z914209YN24373561", ScanModule.PackageReturnToDALSALOR, BarcodeType.TrackingNumber);
                Assert.False(held.IsValidBarcode);
                Assert.Equal("VALIDATION_MSG_PACKAGE_DOES_NOT_EXIST_IN_INVENTORY", held.LocalizedErrorMessage);
            }
        }

        [Fact]
        public void OtherCarriersAreKnownByTheirTrackingNumberPatterns()
        {
            using (var host = new AppHost())
            {
                // A carrier account OTC1 with OTC status and drop-off enabled is saved, and its
                // pattern asks for OC followed by eight digits at length 10.
                host.Resolve<IBaseRepository<Carrier>>().SaveItem(new Carrier { CarrierType = CarrierType.Kiala, AccountNumber = "OTC1", AccountName = "Other Carrier", IsOTCStatusEnabled = true, IsDropOffSupported = true });
                host.Resolve<IBaseRepository<CarrierTrackingNoPattern>>().SaveItem(new CarrierTrackingNoPattern { CarrierAccountNumber = "OTC1", TrackingNumPattern = "OC[0-9]{8}", TrackingNumLength = 10 });

                var otc = Validate(host, "OC12345678", ScanModule.PackageDropOff, BarcodeType.TrackingNumber);
                Assert.True(otc.IsValidBarcode);
                // The match is reported as the single detected carrier, of the type saved above.
                Assert.Equal(CarrierType.Kiala, Assert.Single(otc.DetectedCarriers).CarrierType);
                // OC1234567 has seven digits and length 9, so it fits no pattern and is refused.
                Assert.False(Validate(host, "OC1234567", ScanModule.PackageDropOff, BarcodeType.TrackingNumber).IsValidBarcode);
            }
        }
    }
}
