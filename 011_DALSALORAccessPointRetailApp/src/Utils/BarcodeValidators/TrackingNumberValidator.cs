/*
 * Validates a scanned tracking number and works out which carriers it may belong to. Validate logs
 * the input, then rejects, in this order, an empty code, a code already in scanList (ignoring
 * case), and a scan list holding eATN or PpATN entries. A code that survives is matched first
 * against the inventory package with that number through ValidateCarrierForInventoryPackgs, or
 * else against carrier patterns through CarrierDeterminator. The DALSALOR format is then checked
 * on top of that. A code that yields no carrier is invalid, and any exception is logged and turned
 * into an invalid result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Utils.BarcodeValidators
{
    public class TrackingNumberValidator
    {
        public BarcodeValidationResp Validate(BarcodeBase barcode, List<ScanDetails> scanList)
        {
            // This reads barcode before the null check below, so a null barcode is guarded
            // here, outside the try block.
            var barcodeCode = barcode == null || barcode.Code == null ? string.Empty : barcode.Code;
            string aValue = string.Empty;
            // Format "D" writes the ScanModule enum as its underlying number, so the log shows a
            // numeric module value rather than its name.
            aValue = barcode == null ? string.Empty : barcode.ScanModule.ToString("D");
            App.Container.Resolve<ILogger>().Log(LogLevel.Information,
                string.Format("TrackingNumberValidator --> Validate --> Barcode - {0} --> ScanModule - {1}", barcodeCode, aValue)
                );
            var detectedCarriers = new List<Carrier>();
            var IsValidBarcode = true;
            var sErrorDescription = string.Empty;
            var errorType = BarcodeErrorType.InvalidBarcode;
            try
            {
                if (barcode == null || string.IsNullOrEmpty(barcode.Code))
                {
                    sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER";
                    errorType = BarcodeErrorType.InvalidBarcode;
                    IsValidBarcode = false;
                }
                else if (scanList != null && scanList.Any(x => x.Barcode.Code.Equals(barcode.Code, StringComparison.OrdinalIgnoreCase)))
                {
                    sErrorDescription = "VALIDATION_MSG_DUPLICATE_TRACKING_NUMBER_NOT_ALLOWED";
                    errorType = BarcodeErrorType.DuplicateBarcode;
                    IsValidBarcode = false;
                }
                else
                {
                    // Tracking numbers cannot be mixed with eATN or PpATN scans; one such entry
                    // anywhere in scanList rejects the new code as MultiPkgScan.
                    if (scanList != null && scanList.Any(x => x.Barcode.Type.Equals(BarcodeType.eATNNumber) || x.Barcode.Type.Equals(BarcodeType.PpATNNumber)))
                    {
                        sErrorDescription = "MULTI_PKG_SCAN_NOT_ALLOWED_MSG";
                        errorType = BarcodeErrorType.MultiPkgScan;
                        IsValidBarcode = false;
                    }
                    else
                    {
                        var inventoryManager = App.Container.Resolve<IInventoryManager>();
                        // If the container yields no IInventoryManager, both lookups are skipped
                        // and detectedCarriers stays the empty list from above, leaving only the
                        // DALSALOR check below to find a carrier.
                        if (inventoryManager != null)
                        {
                            var inventoryPackage = inventoryManager.GetPackageByTrackNo(barcode.Code);
                            // The inventory path is taken only for a package whose carrier has a
                            // type other than None and a non-empty account number; anything else
                            // falls back to pattern matching on the code alone.
                            if (inventoryPackage != null && inventoryPackage.Carrier != null && inventoryPackage.Carrier.CarrierType != CarrierType.None && !string.IsNullOrEmpty(inventoryPackage.Carrier.AccountNumber))
                            {          
                                //validation to check for account number and carrier
                                ValidateCarrierForInventoryPackgs(inventoryPackage, barcode, out detectedCarriers);
                            }
                            else
                            {
                                GetSelectedCarrierList(barcode, out detectedCarriers);
                            }
                        }
                        // The DALSALOR carrier is added on top of any carriers found above, so one
                        // code can report more than one carrier.
                        if (IsDALSALORTrackNo(barcode))
                        {
                            // The added carrier's single pattern records only the code's own
                            // length, for example 18 for an 18-character code; no pattern string
                            // is set here.
                            detectedCarriers.Add(new Carrier
                            {
                                AccountName = CarrierType.DALSALOR.ToString(),
                                TrackingNoPatterns = new List<CarrierTrackingNoPattern>
                                {
                                     new CarrierTrackingNoPattern
                                     {
                                         TrackingNumLength = barcode.Code.Length
                                     }
                                },
                                CarrierType = CarrierType.DALSALOR
                            });
                        }
                    }
                }

                // The error-key test keeps an earlier, more specific failure such as
                // DuplicateBarcode from being overwritten; only a code that passed every check but
                // matched no carrier lands here.
                if (!detectedCarriers.Any() && string.IsNullOrEmpty(sErrorDescription))
                {
                    IsValidBarcode = false;
                    sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER";
                    errorType = BarcodeErrorType.InvalidBarcode;
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from the inventory or carrier lookups, is logged as a
                // warning and reported as an ordinary invalid tracking number instead of reaching
                // the caller.
                App.Container.Resolve<ILogger>().Log(LogLevel.Warning, ex);
                IsValidBarcode = false;
                sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER";
                errorType = BarcodeErrorType.InvalidBarcode;
            }

            var barcodeValidationResp = new BarcodeValidationResp
            {
                IsValidBarcode = IsValidBarcode,
                LocalizedErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage(sErrorDescription),
                BarcodeErrorType = errorType,
                DetectedCarriers = detectedCarriers
            };
            return barcodeValidationResp;
        }

        private void GetSelectedCarrierList(BarcodeBase barcode, out List<Carrier> carriers)
        {
            carriers = new List<Carrier>();
            // Replaces the caller's list through the out parameter with the carriers
            // CarrierDeterminator matches for this code and scan module.
            carriers.AddRange(CarrierDeterminator.DetermineCarrier(barcode.Code, barcode.ScanModule));
        }

        /// <summary>
        /// Public form that skips the duplicate, mixing and inventory checks: the DALSALOR carrier
        /// comes first when it matches, followed by the carriers from the code's patterns.
        /// </summary>
        public List<Carrier> GetDetectedCarrierList(BarcodeBase barcode)
        {
            // Nothing here guards against a null barcode or Code, and nothing catches exceptions,
            // so callers must pass a non-null code.
            var detectedCarriers = new List<Carrier>();

            var trackingNumberBarcode = new DALSALORTrackingNumberBarcode(barcode.Code, barcode.ScanModule, barcode.Type);

            if (IsDALSALORTrackNo(barcode))
            {
                detectedCarriers.Add(new Carrier
                {
                    AccountName = CarrierType.DALSALOR.ToString(),
                    TrackingNoPatterns = new List<CarrierTrackingNoPattern>
                                {
                                     new CarrierTrackingNoPattern
                                     {
                                         TrackingNumLength = barcode.Code.Length
                                     }
                                },
                    CarrierType = CarrierType.DALSALOR
                });
            }

            //processing with customer side carrier list
            detectedCarriers.AddRange(CarrierDeterminator.DetermineCarrier(barcode.Code, barcode.ScanModule));
            return detectedCarriers;
        }

        /// <summary>
        /// Code must be non-null because Length is read directly; Validate ensures this by
        /// rejecting empty codes before any call reaches here.
        /// </summary>
        private bool IsDALSALORTrackNo(BarcodeBase barcode)
        {
            // Codes of one character or fewer are never tested against the DALSALOR format.
            if (barcode.Code.Length > 1)
            {
                // The format rules live in DALSALORTrackingNumberBarcode; this method only wraps
                // the code with its module and type and returns the EvaluatesOk verdict.
                var trackingNumberBarcode = new DALSALORTrackingNumberBarcode(barcode.Code, barcode.ScanModule, barcode.Type);
                if (trackingNumberBarcode.EvaluatesOk())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the carrier list for a code that belongs to a known inventory package, checking
        /// the package's carrier against the master list from GetAllCarriers. The result holds at
        /// most the package's own Carrier object, or is empty when the master carrier's patterns
        /// reject the code.
        /// </summary>
        private void ValidateCarrierForInventoryPackgs(Inventory inventoryPackage, BarcodeBase barcode, out List<Carrier> carriers)
        {
            carriers = new List<Carrier>();
            if (!string.IsNullOrEmpty(inventoryPackage.Carrier.AccountNumber))
            {
                //validation to check for account number and carrier.
                var inventoryManager = App.Container.Resolve<IInventoryManager>();
                Carrier invCarrier = null;
                // The master carrier must match on both type and account number; with no
                // IInventoryManager, invCarrier stays null and the package's carrier is accepted
                // as it is below.
                if (inventoryManager != null)
                    invCarrier = inventoryManager.GetAllCarriers().FirstOrDefault(x => x.CarrierType == inventoryPackage.Carrier.CarrierType && x.AccountNumber == inventoryPackage.Carrier.AccountNumber);

                if (invCarrier != null)
                {
                    //use the carrier's account name when it is not empty
                    if (!string.IsNullOrEmpty(invCarrier.AccountName))
                    {
                        // This writes into the Carrier object of inventoryPackage itself, the same
                        // object that is added to carriers, so the returned carrier shows the
                        // master account name.
                        inventoryPackage.Carrier.AccountName = invCarrier.AccountName;
                    }

                    //validation to validate the input track number with patterns available for the inventory packages
                    if (invCarrier.TrackingNoPatterns != null && invCarrier.TrackingNoPatterns.Any())
                    {
                        // Each master pattern becomes its own RegexTrackingNumberBarcode with the
                        // pattern string and expected length, and one passing pattern is enough.
                        // With two patterns where only the second fits the code, the package
                        // carrier is still added once.
                        var regexBarcodes = new List<RegexTrackingNumberBarcode>();
                        Microsoft.Practices.ObjectBuilder2.EnumerableExtensions.ForEach(invCarrier.TrackingNoPatterns, pattern =>
                        {
                            regexBarcodes.Add(new RegexTrackingNumberBarcode(barcode.Code, barcode.ScanModule, barcode.Type, pattern.TrackingNumPattern, pattern.TrackingNumLength));
                        });
                        // When no pattern fits, carriers stays empty, so Validate can only accept
                        // the code through the DALSALOR check. The same happens when the master
                        // carrier has no patterns at all.
                        if (regexBarcodes.Any(x => x.EvaluatesOk()))
                        {
                            carriers.Add(inventoryPackage.Carrier);
                        }
                    }
                }
                else
                {
                    // No matching master carrier means no pattern to test, so the package's
                    // carrier is accepted without checking the code.
                    carriers.Add(inventoryPackage.Carrier);
                }
            }
            else if (!App.Container.Resolve<IInventoryManager>().GetAllCarriers()
                        .Select(x => x.CarrierType == inventoryPackage.Carrier.CarrierType).Any())
            {
                GetSelectedCarrierList(barcode, out carriers);
                if (carriers.Any())
                {
                    carriers.Clear();
                    carriers.Add(inventoryPackage.Carrier);
                }
            }
            else
            {
                carriers.Add(inventoryPackage.Carrier);
            }
        }
    }
}
