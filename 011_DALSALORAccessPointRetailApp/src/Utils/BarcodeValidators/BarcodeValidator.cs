/*
 * Validates scanned barcodes for the retail app's scanning screens. It also checks pre-label
 * package IDs, DAO consignee rules, low-cost service codes and email addresses. ValidateBarcode
 * chooses a strategy from the barcode's scan module. Some modules hand off to ValidateByType,
 * which maps one barcode type to one type-specific validator, while drop-off and consolidated
 * returns try each type in turn until one succeeds. Logging, localized messages, configuration and
 * inventory are resolved from App.Container on each call, so the class keeps no fields.
 * IsDaoValidated carries its state in the caller's ref argument, which must be passed back on
 * every scan so later scans are compared against the first DAO package.
 */
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Utils.BarcodeValidators
{
    /// <summary>
    /// Implements IBarcodeValidator and IDisposable and declares no fields, so one instance can
    /// serve any number of calls.
    /// </summary>
    public class BarcodeValidator : IBarcodeValidator, IDisposable
    {
        #region Public Methods

        /// <summary>
        /// Main method to validate a scanned barcode
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="scanList"></param>
        /// <returns></returns>
        public BarcodeValidationResp ValidateBarcode(BarcodeBase barcode, List<ScanDetails> scanList, bool isConsolidatedReturns = false)
        {
            // Null codes become an empty string only for the log messages; later branches still
            // read barcode.Code directly.
            var scannedBarcode = barcode.Code == null ? string.Empty : barcode.Code;
            
            var scanModule = string.Empty;
            // The "D" format writes the module's underlying integer, so the log shows a number
            // such as 3 rather than the enum member name.
            scanModule = ((int)barcode.ScanModule).ToString("D");
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, string.Format("BarcodeValidator --> ValidateBarcode --> Barcode - {0} --> ScanModule - {1}" +
                                                                                    "--> BarcodeType - {2}", scannedBarcode, scanModule, barcode.Type));
            var validationResult = new BarcodeValidationResp();
            // Each branch fills validationResult. A module with no case here leaves the freshly
            // constructed response untouched, and it is returned with its defaults after the final
            // log.
            switch (barcode.ScanModule)
            {
                case ScanModule.PackageDelivery:
                case ScanModule.PackagePickUp:
                case ScanModule.CancelPickUp:
                case ScanModule.CancelRefusal:
                    {
                        // These four modules validate strictly by the barcode's declared Type and
                        // then label the result as a tracking number, whichever validator actually
                        // ran.
                        validationResult = ValidateByType(barcode, scanList);
                        validationResult.BarcodeType = BarcodeType.TrackingNumber;
                        break;
                    }
                case ScanModule.VoidRMA:
                    {
                        validationResult = new BarcodeValidationResp();
                        // Void RMA is decided by the first letter, compared case-insensitively.
                        // "E" goes to the eATN validator, "D" is accepted as a tracking number
                        // with no further check, and anything else is rejected with the
                        // tracking-number message.
                        if (barcode.Code.ToUpper().StartsWith("E"))
                        {
                            validationResult = new EATNNumberValidator().Validate(barcode, scanList);
                        }
                        else if (barcode.Code.ToUpper().StartsWith("D"))
                        {
                            validationResult.BarcodeType = BarcodeType.TrackingNumber;
                            validationResult.IsValidBarcode = true;
                        }
                        else
                        {
                            var fileManager = App.Container.Resolve<IFileManager>();
                            validationResult.IsValidBarcode = false;
                            validationResult.LocalizedErrorMessage = fileManager.GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER");
                        }
                        break;
                    }
                case ScanModule.PackageDropOff:
                    {
                        //First, check if barcode is present in package table
                        var invalidationMessage = string.Concat(App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP"), "\n", barcode.Code);
                        // The three inventory checks run in this order and the first match wins. A
                        // package stored as Invalid therefore shows the invalid-package popup,
                        // built above as the localized text with the code on a new line beneath
                        // it.
                        if (IsPackageAlreadyInventoryAsInvalid(barcode))
                        {
                            validationResult.IsValidBarcode = false;
                            validationResult.LocalizedErrorMessage = invalidationMessage;
                        }
                        else if (IsPackageAlreadyInInventoryAsInboundAccept(barcode))
                        {
                            validationResult.IsValidBarcode = false;
                            var message = App.Container.Resolve<IFileManager>().GetLocalizedMessage("DROP_OFF_PACKAGE_ALREADY_IN_INVENTORY_AS_INBOUNDACCEPT");
                            // The {Tracking_No} placeholder in the localized template is replaced
                            // by the scanned code. The outbound branch below follows the same
                            // pattern.
                            validationResult.LocalizedErrorMessage = message.Replace("{Tracking_No}", barcode.Code);
                        }
                        else if (IsPackageAlreadyInInventoryAsOutBound(barcode))
                        {
                            validationResult.IsValidBarcode = false;
                            var message = App.Container.Resolve<IFileManager>().GetLocalizedMessage("DROP_OFF_PACKAGE_ALREADY_IN_INVENTORY_AS_OUTBOUND");
                            validationResult.LocalizedErrorMessage = message.Replace("{Tracking_No}", barcode.Code);
                        }
                        else if (barcode.Type == BarcodeType.TrackingNumber && scanList.Any(x => x.Barcode.Code == barcode.Code))
                        {
                            // A tracking number that already appears in this session's scan list
                            // goes to the tracking-number validator together with the list, and
                            // skips the type search below.
                            validationResult = new TrackingNumberValidator().Validate(barcode, scanList);
                        }
                        else
                        {
                            //First, check if still unknown then go for string matching
                            var barcodeTypes = Enum.GetValues(typeof(BarcodeType)).Cast<BarcodeType>().Where(t => t <= BarcodeType.NotificationBarcode).Distinct().ToArray();
                            // Candidates are the BarcodeType members whose underlying value is at
                            // most NotificationBarcode's, in ascending value order as
                            // Enum.GetValues returns them. Distinct drops aliases that share a
                            // value. Unknown and PreLabelPackageId are skipped, so a pre-label ID
                            // is never accepted by this search.
                            foreach (BarcodeType barcodeType in barcodeTypes)
                            {
                                switch (barcodeType)
                                {
                                    case BarcodeType.Unknown:
                                        continue;
                                    case BarcodeType.PreLabelPackageId:
                                        continue;
                                    default:
                                        // A new BarcodeBase carries the same code with the
                                        // candidate type, because ValidateByType dispatches on
                                        // Type alone.
                                        var barcodeInfo = new BarcodeBase(barcode.Code, ScanModule.PackageDropOff, barcodeType);
                                        // If no candidate succeeds, validationResult ends as the
                                        // response of the last type tried, so the error message
                                        // comes from that validator.
                                        validationResult = ValidateByType(barcodeInfo, scanList);
                                        if (validationResult != null && validationResult.IsValidBarcode)
                                        {
                                            validationResult.BarcodeType = barcodeType;
                                            // On the first valid type, the goto leaves both the
                                            // inner switch and the loop and jumps straight to the
                                            // final log.
                                            goto Exit_Block;
                                        }
                                        break;
                                }
                            }
                        }
                        break;
                    }
                case ScanModule.ConsolidationNonConsolidationReturns:
                    {
                        if (isConsolidatedReturns)
                        {
                            // A tracking-number barcode of exactly 12 characters ending in "RMA"
                            // is accepted without calling a validator. For example, "123456789RMA"
                            // (9 + 3 = 12) passes here, while "12345678RMA" has 11 characters and
                            // falls through to the checks below.
                            if (barcode.Type == BarcodeType.TrackingNumber && barcode.Code.EndsWith("RMA") && barcode.Code.Length == 12)
                            {
                                validationResult.BarcodeType = BarcodeType.TrackingNumber;
                                validationResult.IsValidBarcode = true;
                            }
                            else if (barcode.Type == BarcodeType.TrackingNumber && scanList.Any(x => x.Barcode.Code == barcode.Code))
                            {
                                validationResult = new TrackingNumberValidator().Validate(barcode, scanList);
                            }
                            else
                            {
                                //First, check if still unknown then go for string matching
                                var barcodeTypes = Enum.GetValues(typeof(BarcodeType)).Cast<BarcodeType>().Where(t => t <= BarcodeType.NotificationBarcode).Distinct().ToArray();
                                // Same type search as in the drop-off branch, including building
                                // each candidate with the PackageDropOff module rather than this
                                // one.
                                foreach (BarcodeType barcodeType in barcodeTypes)
                                {
                                    switch (barcodeType)
                                    {
                                        case BarcodeType.Unknown:
                                            continue;
                                        case BarcodeType.PreLabelPackageId:
                                            continue;
                                        default:
                                            var barcodeInfo = new BarcodeBase(barcode.Code, ScanModule.PackageDropOff, barcodeType);
                                            validationResult = ValidateByType(barcodeInfo, scanList);
                                            if (validationResult != null && validationResult.IsValidBarcode)
                                            {
                                                validationResult.BarcodeType = barcodeType;
                                                goto Exit_Block;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without the consolidated flag, this module rejects every barcode
                            // with the tracking-number message.
                            validationResult.IsValidBarcode = false;
                            validationResult.LocalizedErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER");
                        }
                        break;
                    }
                case ScanModule.CancelDropOff:
                    {
                        // Each condition assigns validationResult before testing it. The
                        // validators run in the order pre-label ID, tracking number, PpATN and
                        // stop at the first success. If all fail, the last validator's response
                        // object is kept and its message replaced. The pre-label check takes the
                        // barcode alone, while the other two also receive the scan list.
                        if ((validationResult = new PreLabelPackageIdValidator().Validate(barcode)).IsValidBarcode)
                        {
                            validationResult.BarcodeType = BarcodeType.PreLabelPackageId;
                            validationResult.IsValidBarcode = true;
                        }
                        else if ((validationResult = new TrackingNumberValidator().Validate(barcode, scanList)).IsValidBarcode)
                        {
                            validationResult.BarcodeType = BarcodeType.TrackingNumber;
                            validationResult.IsValidBarcode = true;
                        }
                        else if ((validationResult = new PpATNNumberValidator().Validate(barcode, scanList)).IsValidBarcode)
                        {
                            validationResult.BarcodeType = BarcodeType.PpATNNumber;
                            validationResult.IsValidBarcode = true;
                        }
                        else
                        {
                            validationResult.IsValidBarcode = false;
                            validationResult.LocalizedErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER");
                        }
                        break;
                    }
                case ScanModule.PackageReturnToDALSALOR:
                    {
                        // Validation follows the declared type first; the inventory lookup below
                        // runs only when that passes.
                        validationResult = ValidateByType(barcode, scanList);
                        if (validationResult.IsValidBarcode)
                        {
                            // Any type that passed is relabelled as a tracking number before the
                            // inventory check.
                            validationResult.BarcodeType = BarcodeType.TrackingNumber;
                            // The inventory manager is disposed when this block ends, whatever the
                            // lookup's outcome.
                            using (var imd = App.Container.Resolve<IInventoryManager>())
                            {
                                // A valid tracking number passes only if the package is in
                                // inventory with the READY_FOR_DALSALOR_PICKUP status.
                                var IsPackageExistsInInventory = imd.IsTrackNoExistsWithStatus(barcode.Code, PackageVisibilityQueryType.READY_FOR_DALSALOR_PICKUP);
                                if (!IsPackageExistsInInventory)
                                {
                                    string validMsg = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_PACKAGE_DOES_NOT_EXIST_IN_INVENTORY");
                                    validationResult.LocalizedErrorMessage = validMsg.Replace("{Tracking_No}", barcode.Code);
                                    validationResult.IsValidBarcode = false;
                                }
                            }
                        }
                        break;
                    }
            }
            // Every branch, including the goto from the type searches, converges here. Because of
            // the null-conditional call, the session log is skipped when there is no current
            // session.
            Exit_Block:
            NavigationHistory.CurrentSession?.SaveLog(string.Format("BarcodeValidator --> ValidateBarcode --> Barcode - {0} is {1} as {2} as {3}", scannedBarcode, (validationResult.IsValidBarcode ? "valid" : "invalid"), validationResult.BarcodeType, string.Empty));
            return validationResult;
        }

        /// <summary>
        /// Method to validate scanned barcode based on given barcode type
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public BarcodeValidationResp ValidateByType(BarcodeBase barcode, List<ScanDetails> scanList)
        {
            // Same logging preamble as ValidateBarcode, with the module written as its integer
            // value.
            var scannedBarcode = barcode.Code == null ? string.Empty : barcode.Code;
           
            var scanModule = string.Empty;
            scanModule = ((int)barcode.ScanModule).ToString("D");
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, string.Format("BarcodeValidator --> ValidateByType --> Barcode - {0} --> ScanModule - {1} --> BarcodeType - {2}", scannedBarcode, scanModule, barcode.Type));
            BarcodeValidationResp response = null;
            // Six types map to one validator each. Any other value, such as Unknown or
            // PreLabelPackageId, leaves response null, which is why the type-search loops in
            // ValidateBarcode check for null before reading the result.
            switch (barcode.Type)
            {
                case BarcodeType.TrackingNumber:
                    {
                        response = new TrackingNumberValidator().Validate(barcode, scanList);
                        break;
                    }
                case BarcodeType.eATNNumber:
                    {
                        response = new EATNNumberValidator().Validate(barcode, scanList);
                        break;
                    }
                case BarcodeType.PpATNNumber:
                    {
                        response = new PpATNNumberValidator().Validate(barcode, scanList);
                        break;
                    }
                case BarcodeType.ShippingTicketId:
                    {
                        response = new ShippingTicketValidator().Validate(barcode, scanList);
                        break;
                    }
                case BarcodeType.INFONoticeBarcode:
                    {
                        response = new INFONoticeBarcodeValidator().Validate(barcode, scanList);
                        break;
                    }
                case BarcodeType.NotificationBarcode:
                    {
                        response = new NotificationBarcodeValidator().Validate(barcode, scanList);
                        break;
                    }
            }
            return response;
        }

        /// <summary>
        /// True when the inventory manager finds a package record for the tracking number. The
        /// manager is disposed before the result is returned.
        /// </summary>
        private bool IsPackageAlreadyInventory(string scannedBarcode)
        {
            var result = false;
            using (var imd = App.Container.Resolve<IInventoryManager>())
            {
                result = imd.GetPackageByTrackNo(scannedBarcode) != null;
            }
            return result;
        }

        /// <summary>
        /// Package status is stored as a two-digit, zero-padded string, so each enum member is
        /// converted to its integer and formatted with "D2"; a member whose value is 7 would be
        /// compared as "07". All packages are loaded and filtered in memory, and tracking numbers
        /// are compared ignoring case.
        /// </summary>
        private bool IsPackageAlreadyInventoryAsInvalid(BarcodeBase oBarcodebase)
        {
            var inventoryImpl = App.Container.Resolve<IInventoryManager>();
            return inventoryImpl.GetAllPackages().Where(x => x.PackageStatus.Equals(Convert.ToInt32(PackageStatus.Invalid).ToString("D2"))).Any(x => x.TrackNo.Equals(oBarcodebase.Code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Matches packages whose status is Inbound_Accept or Accept_Delayed, using the same
        /// two-digit status format and case-insensitive tracking-number comparison.
        /// </summary>
        private bool IsPackageAlreadyInInventoryAsInboundAccept(BarcodeBase oBarcodebase)
        {
            var inventoryImpl = App.Container.Resolve<IInventoryManager>();
            return inventoryImpl.GetAllPackages().Where(x => x.PackageStatus.Equals(Convert.ToInt32(PackageStatus.Inbound_Accept).ToString("D2"))
                                                                                        || x.PackageStatus.Equals(Convert.ToInt32(PackageStatus.Accept_Delayed).ToString("D2"))).Any(x => x.TrackNo.Equals(oBarcodebase.Code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Same pattern as above for the Out_For_Attempted_Delivery and On_Hold statuses.
        /// </summary>
        private bool IsPackageAlreadyInInventoryAsOutBound(BarcodeBase oBarcodebase)
        {
            var inventoryImpl = App.Container.Resolve<IInventoryManager>();
            return inventoryImpl.GetAllPackages().Where(x => x.PackageStatus.Equals(Convert.ToInt32(PackageStatus.Out_For_Attempted_Delivery).ToString("D2"))
                                                                                       || x.PackageStatus.Equals(Convert.ToInt32(PackageStatus.On_Hold).ToString("D2"))).Any(x => x.TrackNo.Equals(oBarcodebase.Code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Reads a comma-separated list of service codes from the LowCostOfferingPackageIndicators
        /// setting. It tests the two characters at positions 8 and 9 of a barcode that starts with
        /// "1Z". It returns false when the setting is missing or empty, when the prefix differs, or
        /// when the barcode is shorter than 10 characters.
        /// </summary>
        public bool IsLowCostServicePackage(string barcode)
        {
            var serviceCodeStr = App.Container.Resolve<IAppConfig>().GetProperty("LowCostOfferingPackageIndicators");
            try
            {
                // A barcode shorter than two characters makes Substring throw, and the catch turns
                // that into false. The length test is what guards Substring(8, 2).
                if (!string.IsNullOrEmpty(serviceCodeStr) && barcode.Substring(0, 2).Equals("1Z") && barcode.Length >= 10)
                {
                    var serviceCodes = serviceCodeStr.Split(',');
                    // A code matches when it occurs inside the two-character slice. With the
                    // setting "AB,CD" and the barcode "1Z123456CD0", the slice is "CD", so the
                    // result is true; a one-character code such as "C" would match that slice as
                    // well.
                    var isLowpackage = serviceCodes.Any(barcode.Substring(8, 2).Contains);
                    if (isLowpackage)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Any exception is recorded through TrackException and answered as not low-cost.
                ex.TrackException();
                return false;
            }
        }

        /// <summary>
        /// Checks a code entered for one slot of an eATN package's ppATN list. A valid PpATN
        /// number, or failing that a valid pre-label package ID, is accepted unless another slot
        /// already holds the same code. Anything else, including a null or empty code, gets the
        /// ppATN error. packageIndex names the slot being edited; if that slot already holds this
        /// exact code, the duplicate scan is skipped, so re-confirming the current value passes.
        /// </summary>
        public BarcodeValidationResp ValidatePreLabelPkgID(BarcodeBase barcode, EATNPackageDtls eATNPackage, int packageIndex)
        {
            string validationMessage = string.Empty;
            bool isValid = true;
            if (barcode != null && !string.IsNullOrEmpty(barcode.Code))
            {
                // The PpATN check gets no scan list; uniqueness is decided below against the
                // package's own slots only.
                var validationResp = new PpATNNumberValidator().Validate(barcode, null);
                if (validationResp.IsValidBarcode)
                {
                    var ppATNPackageToValidate = eATNPackage.ppATNPackages.ElementAtOrDefault(packageIndex).Barcode;

                    if (ppATNPackageToValidate == null || ppATNPackageToValidate.Code != barcode.Code)
                    {
                        // Slots with no barcode or an empty code are compared as empty strings, so
                        // they never match the non-empty scanned code.
                        if (eATNPackage.ppATNPackages.Any(x => (x.Barcode == null || string.IsNullOrEmpty(x.Barcode.Code) ? string.Empty : x.Barcode.Code).Equals(barcode.Code)))
                        {
                            validationMessage = "VALIDATION_MSG_UNIQUE_PPATN_NUMBER";
                            isValid = false;
                        }
                    }
                }
                else if (IsValidPreLabelPkgId(new BarcodeBase(barcode.Code, ScanModule.PackageDropOff, BarcodeType.PreLabelPackageId)).IsValidBarcode)
                {
                    // Reached when the code is a valid pre-label package ID, tested as a copy
                    // typed PreLabelPackageId under PackageDropOff. The same slot and uniqueness
                    // rules apply, but a duplicate gets the pre-label message.
                    var preLabelPackageToValidate = eATNPackage.ppATNPackages.ElementAtOrDefault(packageIndex).Barcode;

                    if (preLabelPackageToValidate == null || preLabelPackageToValidate.Code != barcode.Code)
                    {
                        if (eATNPackage.ppATNPackages.Any(x => (x.Barcode == null || string.IsNullOrEmpty(x.Barcode.Code) ? string.Empty : x.Barcode.Code).Equals(barcode.Code)))
                        {
                            validationMessage = "VALIDATION_MSG_UNIQUE_DALSALOR_PRE_LBL_PCKG_ID";
                            isValid = false;
                        }
                    }
                }
                else
                {
                    validationMessage = "VALIDATION_MSG_PLEASE_ENTER_VALID_PPATN_NUMBER";
                    isValid = false;
                }
            }
            else
            {
                validationMessage = "VALIDATION_MSG_PLEASE_ENTER_VALID_PPATN_NUMBER";
                isValid = false;
            }

            // A message key is turned into localized text only when a rule failed; a passing
            // result carries an empty message.
            return new BarcodeValidationResp
            {
                IsValidBarcode = isValid,
                LocalizedErrorMessage = string.IsNullOrEmpty(validationMessage) ? string.Empty : App.Container.Resolve<IFileManager>().GetLocalizedMessage(validationMessage)
            };
        }

        /// <summary>
        /// Counterpart for shipping-ticket pre-label slots, with the order reversed: the pre-label
        /// package ID check runs first. A PpATN number, validated under the ShippingTicketDropOff
        /// module, is the fallback. A duplicate across PreLabelPackages is rejected with the
        /// message for whichever format passed, and an empty code gets the pre-label error.
        /// </summary>
        public BarcodeValidationResp ValidateShippingTicketPreLabelPkgID(BarcodeBase barcode, ShippingTicketDtls shippingTicketDtls, int packageIndex)
        {
            var validationMessage = string.Empty;
            var isValid = true;
            if (!string.IsNullOrEmpty(barcode.Code))
            {
                var validationResp = new PreLabelPackageIdValidator().Validate(barcode);
                if (validationResp.IsValidBarcode)
                {
                    var packageToValidate = shippingTicketDtls.PreLabelPackages.ElementAtOrDefault(packageIndex).Barcode;

                    if (packageToValidate == null || packageToValidate.Code != barcode.Code)
                    {
                        if (shippingTicketDtls.PreLabelPackages.Any(x => (x.Barcode == null || string.IsNullOrEmpty(x.Barcode.Code) ? string.Empty : x.Barcode.Code).Equals(barcode.Code)))
                        {
                            validationMessage = "VALIDATION_MSG_UNIQUE_DALSALOR_PRE_LBL_PCKG_ID";
                            isValid = false;
                        }
                    }
                }
                else if (new PpATNNumberValidator().Validate(new BarcodeBase(barcode.Code, ScanModule.ShippingTicketDropOff, BarcodeType.PpATNNumber), null).IsValidBarcode)
                {
                    var packageToValidate = shippingTicketDtls.PreLabelPackages.ElementAtOrDefault(packageIndex).Barcode;

                    if (packageToValidate == null || packageToValidate.Code != barcode.Code)
                    {
                        if (shippingTicketDtls.PreLabelPackages.Any(x => (x.Barcode == null || string.IsNullOrEmpty(x.Barcode.Code) ? string.Empty : x.Barcode.Code).Equals(barcode.Code)))
                        {
                            validationMessage = "VALIDATION_MSG_UNIQUE_PPATN_NUMBER";
                            isValid = false;
                        }
                    }
                }
                else
                {
                    validationMessage = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID";
                    isValid = false;
                }
            }
            else
            {
                validationMessage = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID";
                isValid = false;
            }

            return new BarcodeValidationResp
            {
                IsValidBarcode = isValid,
                LocalizedErrorMessage = string.IsNullOrEmpty(validationMessage) ? string.Empty : App.Container.Resolve<IFileManager>().GetLocalizedMessage(validationMessage)
            };
        }

        /// <summary>
        /// Shared entry point for the pre-label check, used by the slot validators here as well as
        /// by callers.
        /// </summary>
        public BarcodeValidationResp IsValidPreLabelPkgId(BarcodeBase barcode)
        {
            return new PreLabelPackageIdValidator().Validate(barcode);
        }

        /// <summary>
        /// Decides whether a scanned tracking number may join a DAO hand-out. firstDAOPackage
        /// anchors the session: once it is set, each later scan must be an inventory package whose
        /// consignee name equals the anchor's in an exact, case-sensitive comparison. Otherwise the
        /// error names the anchor's consignee.
        /// </summary>
        public DAOValidationResp IsDaoValidated(string trackNo, List<ScanDetails> scannedPackageList, ref Inventory firstDAOPackage)
        {
            var isDAOValid = false;
            var errorMsg = string.Empty;

            using (var imd = App.Container.Resolve<IInventoryManager>())
            {
                var matchedPackage = imd.GetPackageByTrackNo(trackNo);
                if (matchedPackage != null)
                {
                    if (firstDAOPackage != null)
                    {
                        //If firstDAOPackage is not null, then compare the consignee name of scannedBarcode with firstDAOPackage.
                        if (matchedPackage.ConsigneeName.Equals(firstDAOPackage.ConsigneeName))
                        {
                            isDAOValid = true;
                        }
                        else
                        {
                            errorMsg = App.Container.Resolve<IFileManager>().GetLocalizedMessage("DAO_ERROR_ONLY_FOR_PARTICULAR_CUSTOMER").Replace("{DaoPackageConsigneeName}", firstDAOPackage.ConsigneeName);
                            isDAOValid = false;
                        }
                    }
                    else
                    {
                        //If firstDAOPackage is null and exist in DB then need to validate the following scenarios
                        //1. Check the current scannedBarcode should not be causing multiple Consignee List by including existing inventory packages.
                        //2. Scanned Package list also not causing multiple consignee issues.

                        if (matchedPackage.IsDaoPackage)
                        {
                            // With no anchor yet, a DAO package is checked against all inventory
                            // records and the current scan list. If neither helper finds mixed
                            // consignees, the package becomes the anchor through the ref
                            // parameter.
                            var inventoryPackages = App.Container.Resolve<IInventoryRepository>().GetItems();
                            if (!IsDifferentConsigneeExistsInScanedPackageList(inventoryPackages, scannedPackageList)
                                && !IsDaoPackageCausingMultipleConsignee(inventoryPackages, matchedPackage.ConsigneeName, scannedPackageList))
                            {
                                if (firstDAOPackage == null)
                                {
                                    firstDAOPackage = matchedPackage;
                                }
                                isDAOValid = true;
                            }
                            else
                            {
                                errorMsg = App.Container.Resolve<IFileManager>().GetLocalizedMessage("DAO_ERROR_DO_NOT_SCAN_PACKAGES_OF_OTHER_CUSTOMER");
                                isDAOValid = false;
                            }
                        }
                        else
                        {
                            // A non-DAO package found in inventory passes without setting the
                            // anchor, so the consignee rule stays inactive until a DAO package is
                            // scanned.
                            isDAOValid = true;
                        }
                    }
                }
                else //If package not exist in Inventory
                {
                    //while scanning, package not found in Inventory and firstDAOPackage is null, then return true
                    if (firstDAOPackage == null)
                    {
                        isDAOValid = true;
                        return new DAOValidationResp
                        {
                            IsDaoValid = isDAOValid,
                            LocalizedErrorMessage = errorMsg
                        };
                    }

                    //while scanning, if package not found in Inventory and firstDAOPackage is not null, then return the false
                    errorMsg = App.Container.Resolve<IFileManager>().GetLocalizedMessage("DAO_ERROR_ONLY_FOR_PARTICULAR_CUSTOMER").Replace("{DaoPackageConsigneeName}", firstDAOPackage.ConsigneeName);
                    isDAOValid = false;
                    return new DAOValidationResp
                    {
                        IsDaoValid = isDAOValid,
                        LocalizedErrorMessage = errorMsg
                    };
                }
            }
            // Reached only for packages found in inventory; packages that are not found leave
            // through the early returns above.
            return new DAOValidationResp
            {
                IsDaoValid = isDAOValid,
                LocalizedErrorMessage = errorMsg
            };
        }

        /// <summary>
        /// Builds a list from the non-DAO inventory records whose tracking numbers were scanned,
        /// plus a placeholder with an empty consignee for each scanned code not already in it. It
        /// then takes the first entry and reports true when that entry's consignee differs from the
        /// DAO package's. For example, scanned P1 (non-DAO record, consignee "X") and P2 (no
        /// record) give [P1:"X", P2:""]; against "Y", P1 differs, so the result is true. It returns
        /// false when either list is null or empty.
        /// </summary>
        private bool IsDaoPackageCausingMultipleConsignee(IList<Inventory> inventoryPackages, string consigneeName, List<ScanDetails> scannedPackageList)
        {
            if (scannedPackageList != null && scannedPackageList.Any() && inventoryPackages != null && inventoryPackages.Any())
            {
                // Tracking numbers are matched against scanned codes ignoring case, here and in
                // the placeholder step below.
                var nonDaoInventoryPackagesExistsinScanDetailsList = inventoryPackages.Where(i => !i.IsDaoPackage && scannedPackageList.Any(s => s.Barcode.Code.Equals(i.TrackNo, StringComparison.OrdinalIgnoreCase))).ToList();

                //We will add remaining scanned packages to the above list if that does not exist in Inventory Table.
                scannedPackageList.ForEach(x =>
                {
                    // A placeholder is added only for codes not already present, so a code scanned
                    // twice adds a single entry.
                    if (nonDaoInventoryPackagesExistsinScanDetailsList.FirstOrDefault(i => i.TrackNo.Equals(x.Barcode.Code, StringComparison.OrdinalIgnoreCase)) == null)
                    {
                        nonDaoInventoryPackagesExistsinScanDetailsList.Add(new Inventory
                        {
                            TrackNo = x.Barcode.Code,
                            ConsigneeName = string.Empty
                        });
                    }
                });

                var matchedPackage = nonDaoInventoryPackagesExistsinScanDetailsList.FirstOrDefault(i => !i.IsDaoPackage && scannedPackageList.Any(s => s.Barcode.Code.Equals(i.TrackNo, StringComparison.OrdinalIgnoreCase)));

                if (matchedPackage != null && matchedPackage.ConsigneeName != consigneeName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the same combined list and reports true when it holds more than one distinct
        /// consignee name, with placeholders counting as the empty name. Scans of P1 (non-DAO
        /// record, consignee "X") and P2 (no record) group into "X" and "", so the result is true;
        /// P1 alone forms one group and gives false.
        /// </summary>
        private bool IsDifferentConsigneeExistsInScanedPackageList(IList<Inventory> inventoryPackages, List<ScanDetails> scannedPackageList)
        {
            if (scannedPackageList != null && scannedPackageList.Any() && inventoryPackages != null && inventoryPackages.Any())
            {
                var nonDaoInventoryPackagesExistsinScanDetailsList = inventoryPackages.Where(i => !i.IsDaoPackage && scannedPackageList.Any(s => s.Barcode.Code.Equals(i.TrackNo, StringComparison.OrdinalIgnoreCase))).ToList();

                //We will add remaining scanned packages to the above list if that does not exist in Inventory Table.
                scannedPackageList.ForEach(x =>
                {
                    if (nonDaoInventoryPackagesExistsinScanDetailsList.FirstOrDefault(i => i.TrackNo.Equals(x.Barcode.Code, StringComparison.OrdinalIgnoreCase)) == null)
                    {
                        nonDaoInventoryPackagesExistsinScanDetailsList.Add(new Inventory
                        {
                            TrackNo = x.Barcode.Code,
                            ConsigneeName = string.Empty
                        });
                    }
                });

                return (nonDaoInventoryPackagesExistsinScanDetailsList.GroupBy(x => x.ConsigneeName).Count() > 1);
            }

            return false;
        }

        public bool IsValidEmail(string email)
        {
            var emailCharArray = email.ToCharArray();
            // The '@' count is checked before splitting, so the split below always yields exactly
            // two parts.
            if (emailCharArray.Length > 255 || !emailCharArray.Any(x => x.Equals('@')) || emailCharArray.Count(x => x.Equals('@')) > 1)
            {
                return false;
            }

            var emailSeparated = email.Split("@".ToCharArray());
            var emailLocalPart = emailSeparated[0];
            var emailDomainPart = emailSeparated[1];

            if (emailLocalPart.Length <= 0 || emailDomainPart.Length <= 0)
            {
                return false;
            }

            var emailRestrictedSpecialChars = new char[] { '<', '>', '(', ')', '[', ']', '@', ',', ';', ':', '\\', '"', '*', '/', ' ' };
            var supportingChars = string.Empty;
            // Collects characters 33 through 126, the printable ASCII range without space, minus
            // the restricted ones. '+', '.' and '_' stay allowed, while '(' and ',' are excluded.
            for (int i = 33; i <= 126; i++)
            {
                if (!emailRestrictedSpecialChars.Any(x=> x.Equals(Convert.ToChar(i))))
                {
                    supportingChars += Convert.ToChar(i).ToString();  
                } 
            }
            if (emailLocalPart.ToCharArray().Any(x => !supportingChars.ToCharArray().Any(y => y.Equals(x))))
            {
                return false;
            }

            if (!emailDomainPart.Any(x => x.Equals('.')))
            {
                return false;
            }

            // Each dot-separated domain label may hold at most 63 characters.
            if (emailDomainPart.Split(".".ToCharArray()).Any(x => x.Length > 63))
            {
                return false;
            }

            if (!char.IsLetterOrDigit(emailDomainPart[0]))
            {
                return false;
            }

            // The split removes the dots, so letters, digits and '-' are the only characters left
            // allowed in any label. char.IsLetterOrDigit accepts Unicode letters as well as ASCII
            // ones.
            if (emailDomainPart.Split(".".ToCharArray()).Any(x => x.ToCharArray().Any(y => !char.IsLetterOrDigit(y) && !y.Equals('-'))))
            {
                return false;
            }

            var emailDomainPartCharArray = emailDomainPart.ToCharArray();
            if (emailDomainPartCharArray[emailDomainPartCharArray.Length - 1] == '-'
                || emailDomainPartCharArray[emailDomainPartCharArray.Length - 1] == '.')
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Holds no resources; the empty body only lets callers wrap the validator in a using
        /// statement.
        /// </summary>
        public void Dispose()
        {

        }

        public List<Carrier> GetDetectedCarrierList(BarcodeBase barcode)
        {
            // Carrier detection is handed entirely to the tracking-number validator.
            return new TrackingNumberValidator().GetDetectedCarrierList(barcode);
        }

        /// <summary>
        /// Accepts a code that is either a valid pre-label package ID or a valid PpATN number. The
        /// PpATN check runs second, on a PpATN-typed copy under the caller's scan module. No
        /// duplicate check is made against other packages, and a code matching neither format gets
        /// the ppATN error message.
        /// </summary>
        public BarcodeValidationResp ValidatePreLabelPkgIDForLLR(BarcodeBase barcode)
        {
            var validationMessage = string.Empty;
            var isValid = true;

            if (barcode != null && !string.IsNullOrEmpty(barcode.Code))
            {
                if (IsValidPreLabelPkgId(barcode).IsValidBarcode)
                {
                    isValid = true;
                }
                else if (new PpATNNumberValidator().Validate(new BarcodeBase(barcode.Code, barcode.ScanModule, BarcodeType.PpATNNumber), null).IsValidBarcode)
                {
                    isValid = true;
                }
                else
                {
                    validationMessage = "VALIDATION_MSG_PLEASE_ENTER_VALID_PPATN_NUMBER";
                    isValid = false;
                }
            }

            return new BarcodeValidationResp
            {
                IsValidBarcode = isValid,
                LocalizedErrorMessage = string.IsNullOrEmpty(validationMessage) ? string.Empty : App.Container.Resolve<IFileManager>().GetLocalizedMessage(validationMessage)
            };
        }

        #endregion
    }
}
