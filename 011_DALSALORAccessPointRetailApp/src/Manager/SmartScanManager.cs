/*
 * Sorts a scanned barcode into a module type for smart scan. It first looks the barcode up as a
 * tracking number in the inventory manager. A non-consolidated hit is routed by the package's
 * stored status code. Otherwise it tries each barcode type with the barcode validator, and the
 * first valid type picks the module. Services come from App.Container on each call, and the class
 * holds no state of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class SmartScanManager : ISmartScanManager, IDisposable

    {
        /// <summary>
        /// Returns a SmartScanData with either a ModuleType or an ErrorMessage. It returns null
        /// when a validated type is not handled by the switch below.
        /// </summary>
        public SmartScanData GetSmartScanData(string barcode, bool isConsolidatedReturns = false)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetSmartScanData Start>");
            SmartScanData data = null;
            var iceventManager = App.Container.Resolve<IInventoryManager>();
            // Looks the raw barcode up as a tracking number. When isConsolidatedReturns is true, a
            // hit is ignored and the validation path below runs instead.
            var inventoryPkg = iceventManager.GetPackageByTrackNo(barcode);
            if (inventoryPkg != null && !isConsolidatedReturns)
            {
                data = new SmartScanData();
                // Status codes are compared as two-digit strings, for example an enum value of 5
                // is written as "05" by ToString("D2"), and the comparison ignores case.
                if (inventoryPkg.PackageStatus.Equals(((int)PackageUpdateStatus.AlreadyProcessedSmartScan).ToString("D2"), StringComparison.OrdinalIgnoreCase))
                {
                    // An already-processed package returns at once, with its tracking number put
                    // in place of {Tracking_No}.
                    data.ErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_SMART_SCAN_ALREADY_PROCESSED_DROP_OFF").Replace("{Tracking_No}", inventoryPkg.TrackNo);
                    return data;
                }
                else if (inventoryPkg.PackageStatus.Equals(((int)PackageUpdateStatus.Delivery).ToString("D2"), StringComparison.OrdinalIgnoreCase))
                    data.ModuleType = ModuleType.DELIVERY;
                else if (inventoryPkg.PackageStatus.Equals(((int)PackageUpdateStatus.PickUp).ToString("D2"), StringComparison.OrdinalIgnoreCase))
                    data.ModuleType = ModuleType.PICK_UP;
                else if (inventoryPkg.PackageStatus.Equals(((int)PackageUpdateStatus.Inventory).ToString("D2"), StringComparison.OrdinalIgnoreCase))
                    data.ModuleType = ModuleType.INVENTORY;
                else if(inventoryPkg.PackageStatus.Equals(((int)PackageUpdateStatus.ClickAndCollect).ToString("D2"), StringComparison.OrdinalIgnoreCase))
                {
                    data.ErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP");
                    // Appends the scanned barcode on a new line after the localized message.
                    data.ErrorMessage = data.ErrorMessage + "\n" + barcode;
                    return data;
                }
                else
                {
                    data.ErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_ENTER_VALID_PKG_REF");
                    return data;
                }

                // Reached only for the delivery, pick-up and inventory statuses, and the barcode
                // is tagged as a tracking number without calling the validator.
                data.BarcodeScanned = new BarcodeBase(barcode, ScanModule.Unknown, BarcodeType.TrackingNumber);
            }
            else
            {
                BarcodeBase barcodeScanned = null;
                BarcodeValidationResp barcodeVaild = null;
                bool isBarcodeValid = false;
                // Tries the types in BarcodeType declaration order and stops at the first valid
                // one, so that order decides which type wins when several would validate.
                foreach (BarcodeType barcodeType in Enum.GetValues(typeof(BarcodeType)))
                {
                    if ((barcodeType == BarcodeType.Unknown) || (barcodeType == BarcodeType.PreLabelPackageId))
                        continue;

                    barcodeScanned = new BarcodeBase(barcode, ScanModule.Unknown, barcodeType);
                    // Validates with an empty scan-details list, so no earlier scans are taken
                    // into account.
                    barcodeVaild = App.Container.Resolve<IBarcodeValidator>().ValidateByType(barcodeScanned, new List<ScanDetails>());
                    // A null response leaves isBarcodeValid false, and the loop moves on to the
                    // next type.
                    if (barcodeVaild != null)
                    {
                        isBarcodeValid = barcodeVaild.IsValidBarcode;
                    }

                    if (isBarcodeValid)
                    {
                        var apInfo = Utility.GetAccessPointDetails();
                        // When the access point has shipping-ticket processing turned off, a valid
                        // ticket id counts as invalid and the search stops without trying the
                        // remaining types.
                        if ((barcodeType == BarcodeType.ShippingTicketId) && (apInfo != null) && (!apInfo.IsShippingTicketProcessing))
                        {
                            isBarcodeValid = false;
                            break;
                        }
                        break;
                    }
                }

                if(!isBarcodeValid)
                {
                    data = new SmartScanData();
                    data.ErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER");
                }
                else
                {
                    // barcodeScanned holds the type that broke the loop. It is not null here,
                    // because isBarcodeValid is only true after a validated type.
                    switch (barcodeScanned.Type)
                    {
                        case BarcodeType.TrackingNumber:

                            if (isConsolidatedReturns)
                            {
                                data = new SmartScanData
                                {
                                    BarcodeScanned = barcodeScanned,
                                    ModuleType = ModuleType.CONSOLIDATION_RETURNS,
                                    ValidationResponse = barcodeVaild
                                };
                                break;
                            }
                            else if (barcodeVaild.DetectedCarriers.Any(x => x.CarrierType == CarrierType.DALSALOR))
                            {
                                data = new SmartScanData
                                {
                                    BarcodeScanned = barcodeScanned,
                                    ModuleType = ModuleType.DROP_OFF,
                                    ValidationResponse = barcodeVaild
                                };
                                break;
                            }
                            else
                            {
                                data = new SmartScanData();
                                data.ErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER");
                                break;
                            }
                        case BarcodeType.ShippingTicketId:
                        case BarcodeType.PpATNNumber:
                        case BarcodeType.eATNNumber:
                            if(isConsolidatedReturns)
                            {
                                data = new SmartScanData
                                {
                                    BarcodeScanned = barcodeScanned,
                                    ModuleType = ModuleType.CONSOLIDATION_RETURNS,
                                    ValidationResponse = barcodeVaild
                                };
                                break;
                            }

                            // The non-consolidated drop-off result for these ids does not carry
                            // the validation response.
                            data = new SmartScanData
                            {
                                BarcodeScanned = barcodeScanned,
                                ModuleType = ModuleType.DROP_OFF
                            };
                            break;

                        // Notice and notification barcodes go to pick-up whether or not
                        // isConsolidatedReturns is set.
                        case BarcodeType.INFONoticeBarcode:
                        case BarcodeType.NotificationBarcode:
                            data = new SmartScanData
                            {
                                BarcodeScanned = barcodeScanned,
                                ModuleType = ModuleType.PICK_UP
                            };
                            break;
                    }
                }
            }

            // Skips the details log when no result was built.
            if (data != null)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "GetSmartScanData", data.ToString());
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<GetSmartScanData End>");
            return data;
        }

        #region IDisposable Support

        /// <summary>
        /// Empty, because the class holds nothing to release.
        /// </summary>
        public  void Dispose()
        {
        }
        #endregion
    }
}
