/*
 * Submits a batch of package scans and records each outcome locally. SubmitScans clears four of
 * the static result lists. Outside demo mode it uploads each scan through a resolved
 * IXOLTPackageManager. In demo mode it instead marks the first matching inventory row as picked
 * up. An upload failure whose error code is in a white-listed category adds the barcode to that
 * category's static list. Any other failure, and a null response, go to SaveDeliveryPackageToDB,
 * which updates an inbound inventory row if one exists or otherwise writes a new DropOff record.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class PackageManager : IPackageManager, IDisposable
    {
        /// <summary>
        /// The result lists are static, so every PackageManager instance shares them; each one
        /// holds barcode codes.
        /// </summary>
        public static List<string> InvalidStatusPackages { get; set; } = new List<string>();

        public static List<string> InvalidTrackingNumberPackages { get; set; } = new List<string>();

        public static List<string> PreviousDropoffStatusPackages { get; set; } = new List<string>();

        public static List<string> PreviousDispossessedPackages { get; set; } = new List<string>();

        public static List<string> NoPackageInInventoryScanList { get; set; } = new List<string>();

        /// <summary>
        /// Resolved once when the instance is created, and used by UpdateInventory to save updated
        /// inventory rows.
        /// </summary>
        DALSALOR.AccessPoint.RetailApp.Interface.IInventoryRepository objInventoryRepository = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.IInventoryRepository>();

        /// <summary>
        /// Returns false only when an exception escapes. UploadScannedPackages always returns true,
        /// and the demo branch ends in return true.
        /// </summary>
        public async Task<bool> SubmitScans(List<ScanDetails> scanDetailsList)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<{nameof(PackageManager)} {nameof(SubmitScans)} Start>");

            try
            {
                // Cleared first so that these four lists hold only barcodes from this batch.
                // NoPackageInInventoryScanList is not among them.
                InvalidStatusPackages.Clear();
                InvalidTrackingNumberPackages.Clear();
                PreviousDispossessedPackages.Clear();
                PreviousDropoffStatusPackages.Clear();

                if (!App.IsDemoRunning)
                {
                    return await UploadScannedPackages(scanDetailsList);
                }
                else
                {
                    // This local variable hides the instance field, so the demo branch works
                    // through a newly resolved repository.
                    IInventoryRepository objInventoryRepository = App.Container.Resolve<IInventoryRepository>();
                    foreach (ScanDetails scanDetails in scanDetailsList)
                    {
                        // Each scan is looked up by its barcode code. If no rows match, the code
                        // goes to NoPackageInInventoryScanList. If several rows match, only the
                        // first one is changed.
                        List<Inventory> inventory = objInventoryRepository.GetPackagesByTrackingNumber(scanDetails.Barcode.Code).ToList();
                        if (inventory != null)
                        {
                            if (inventory.Count == 0)
                            {
                                NoPackageInInventoryScanList.Add(scanDetails.Barcode.Code);
                            }
                            else
                            {
                                var firstItem = inventory.FirstOrDefault();
                                // The "D2" format pads the enum's integer value to at least two
                                // digits, so a value of 5 would be stored as "05".
                                firstItem.PackageStatus = ((int)PackageSubStatus.Pickup).ToString("D2");
                                objInventoryRepository.SaveItem(firstItem);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // If the exception happens partway through the batch, earlier scans have already
                // been uploaded or saved, and the result lists are only partly filled.
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, e);
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<{nameof(PackageManager)} {nameof(SubmitScans)} End>");
                return false;
            }
        }

        /// <summary>
        /// Scans are handled one after another, and each upload is awaited before the next scan
        /// starts. A new IXOLTPackageManager is resolved for every scan and disposed by the using
        /// block.
        /// </summary>
        private async Task<bool> UploadScannedPackages(List<ScanDetails> scanDetailsList)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<{nameof(PackageManager)} {nameof(UploadScannedPackages)} Start>");
            ScanResp scanResponse = null;
            foreach (ScanDetails scanDetails in scanDetailsList)
            {
                using (var xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                {
                    scanResponse = await xoltManager.UploadSinglePackage(ToPackageScanDetails(scanDetails));
                    // A successful response stores nothing locally. A null response is treated
                    // like an unrecognised error, so the scan is still saved.
                    if (scanResponse != null)
                    {
                        if (!scanResponse.IsSuccessResponse)
                        {
                            // The categories are checked in this order and the first match wins.
                            // For example, an error code listed both as an invalid-package error
                            // and as an invalid-tracking-number error ends up only in
                            // InvalidStatusPackages.
                            if (Utility.WhiteListErrors.ScanEvent.InvalidPackageErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                            {
                                InvalidStatusPackages.Add(scanDetails.Barcode.Code);
                            }
                            else if (Utility.WhiteListErrors.ScanEvent.InvalidTrackingNumberError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                            {
                                InvalidTrackingNumberPackages.Add(scanDetails.Barcode.Code);
                            }
                            else if (Utility.WhiteListErrors.ScanEvent.PreviousDropoffExistsErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                            {
                                PreviousDropoffStatusPackages.Add(scanDetails.Barcode.Code);
                            }
                            else if (Utility.WhiteListErrors.ScanEvent.PreviousDispossessedErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                            {
                                PreviousDispossessedPackages.Add(scanDetails.Barcode.Code);
                            }
                            else if (Utility.WhiteListErrors.ScanEvent.NoPackageInInventoryScanError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                            {
                                NoPackageInInventoryScanList.Add(scanDetails.Barcode.Code);
                            }
                            else
                            {
                                // A failure whose code is in none of the white-listed categories
                                // is still kept, as a local delivery or drop-off record.
                                SaveDeliveryPackageToDB(scanDetails);
                            }
                        }
                    }
                    else
                    {
                        SaveDeliveryPackageToDB(scanDetails);
                    }
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<{nameof(PackageManager)} {nameof(UploadScannedPackages)} End>");
            return true;
        }

        /// <summary>
        /// A scan whose barcode matches an inbound package updates that inventory row; any other
        /// scan becomes a new drop-off.
        /// </summary>
        private void SaveDeliveryPackageToDB(ScanDetails scanDtls)
        {
            var oInventory = App.Container.Resolve<IInventoryManager>().GetInInboundPackage(scanDtls.Barcode.Code);
            if (oInventory != null)
            {
                UpdateInventory(oInventory, scanDtls);
            }
            else
            {
                SavePackageinDropOff(scanDtls);
            }
        }

        private void SavePackageinDropOff(ScanDetails scanDetail)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<{nameof(PackageManager)} {nameof(SavePackageinDropOff)} Start>");
            var dropoffRepository = App.Container.Resolve<IBaseRepository<DropOff>>();
            var dropOffPackage = new DropOff();
            dropOffPackage.ScanDate = scanDetail.ScanTime;
            dropOffPackage.ScanTypeCode = scanDetail.ScanType;
            dropOffPackage.DropBy = "DRAVEVIO";
            dropOffPackage.Barcode = scanDetail.Barcode.Code;
            dropOffPackage.BarcodeType = (int)scanDetail.Barcode.Type;
            // A shelf location is stored only when the shelf-location feature is enabled for the
            // access point. A null value becomes an empty string.
            if (Utility.ISShelfLocationEnabledForAP())
            {
                dropOffPackage.ShelfLocation = string.IsNullOrEmpty(scanDetail.ShelfLocation) ? string.Empty : scanDetail.ShelfLocation;
            }
            else
            {
                dropOffPackage.ShelfLocation = string.Empty;
            }
            // When a carrier is given, the account fields and carrier type are copied from it
            // unchanged.
            if (scanDetail.Carrier != null)
            {
                dropOffPackage.AccountNumber = scanDetail.Carrier.AccountNumber;
                dropOffPackage.AccountCountry = scanDetail.Carrier.AccountCountry;
                dropOffPackage.CarrierType = (int)scanDetail.Carrier.CarrierType;
            }
            else
            {
                // With no carrier given, a tracking-number barcode is treated as DALSALOR and any
                // other barcode type as DALSALORMail, with empty account fields.
                dropOffPackage.CarrierType = scanDetail.Barcode.Type == BarcodeType.TrackingNumber ? (int)CarrierType.DALSALOR : (int)CarrierType.DALSALORMail;
                dropOffPackage.AccountNumber = string.Empty;
                dropOffPackage.AccountCountry = string.Empty;
            }
            dropoffRepository.SaveItem(dropOffPackage);
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<{nameof(PackageManager)} {nameof(SavePackageinDropOff)} End>");
        }

        /// <summary>
        /// Overwrites the scan fields on an existing inventory row and resets SyncStatus to false.
        /// </summary>
        private void UpdateInventory(Inventory oInventory, ScanDetails scanDetail)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<{nameof(PackageManager)} {nameof(UpdateInventory)} Start>");
            oInventory.ScanTypeCode = scanDetail.ScanType;
            oInventory.SyncStatus = false;
            oInventory.ScanDate = scanDetail.ScanTime;
            // Without a carrier, the row keeps its earlier carrier type and account values.
            if (scanDetail.Carrier != null)
            {
                oInventory.CarrierType = (int)scanDetail.Carrier.CarrierType;
                oInventory.AccountNumber = string.IsNullOrEmpty(scanDetail.Carrier.AccountNumber) ? string.Empty : scanDetail.Carrier.AccountNumber;
                oInventory.AccountCountry = string.IsNullOrEmpty(scanDetail.Carrier.AccountCountry) ? string.Empty : scanDetail.Carrier.AccountCountry;
                oInventory.AccountIdType = scanDetail.Carrier.AccountIDType;
            }
            // The shelf location is cleared unless the scan has one and the feature is enabled.
            // For example, with the feature disabled, an existing shelf location on the row is
            // overwritten with an empty string.
            if (scanDetail.ShelfLocation != null && Utility.ISShelfLocationEnabledForAP())
            {
                oInventory.ShelfLocation = string.IsNullOrEmpty(scanDetail.ShelfLocation) ? string.Empty : scanDetail.ShelfLocation;
            }
            else
            {
                oInventory.ShelfLocation = string.Empty;
            }
            // The save goes through the field repository, not one resolved inside this method.
            objInventoryRepository.SaveItem(oInventory);
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<{nameof(PackageManager)} {nameof(UpdateInventory)} End>");
        }


        /// <summary>
        /// Copies the scan into the upload shape and derives ScanModule from the scan type. A null
        /// input gives a null result.
        /// </summary>
        private PackageScanDtls ToPackageScanDetails(ScanDetails scanItem)
        {
            if (scanItem != null)
            {
                return new PackageScanDtls
                {
                    Barcode = scanItem.Barcode,
                    ScanType = scanItem.ScanType,
                    ScanTime = scanItem.ScanTime,
                    ScanModule = Utility.GetScanModule(scanItem.ScanType),
                    Carrier = scanItem.Carrier,
                    ShelfLocation = scanItem.ShelfLocation
                };
            }
            return null;
        }

        /// <summary>
        /// Nothing here owns a disposable resource, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
