/*
 * Validation part of the scan screen: each public Validate method takes a scanned or typed code,
 * checks it with a resolved IBarcodeValidator or against in-memory lists, and then acts on the
 * result. Most methods end by returning to the calling activity through SetResult with a SCAN_TYPE
 * tag and a serialized SCAN_LIST, then Finish. The void-scan path instead adds to the scan list
 * and navigates, and the PPATN bag path appends to scannedPackageList through AddScannedPackage
 * and shows an inline toast. Rejected codes go through HandleScanFailureExceptions, which pauses
 * camera analysis and sets IsScanDisabled until the user acknowledges the message. mViewTitle is
 * shared state that switches the key-in-delivery behaviour in several places, so it must be set
 * before these methods run.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Microsoft.Practices.Unity;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using ZXing;
using ZXing.QrCode;
using AlertDialog = Android.App.AlertDialog;
using ContextCompat = AndroidX.Core.Content.ContextCompat;
using Rect = Android.Graphics.Rect;
using Xamarin.Essentials;
using Application = Android.App.Application;
using Object = System.Object;
using Result = Android.App.Result;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Android.Views.InputMethods;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class ScanActivity : BaseActivity, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Validates Preferential bag number
        /// </summary>
        /// <param name="scannedBarcode"></param>
        public void ValidateForPpATNListBarcode(string scannedBarcode)
        {
            // Stays empty in the bag-limit branch, so the banner shown at the end of the method
            // then carries no text while the limit dialog is up.
            String toastMessage = "";
            // Fixed module and type for every bag package added here, so AddScannedPackage records
            // the PPATN bag scan code and a Tracking barcode.
            const ScanModule scanModule = ScanModule.PPATN_BAG_SCAN;
            const BarcodeType barcodeType = BarcodeType.Tracking;
            bool isFound = false;
            // Empty input gets the localized "enter a valid tracking number" message and skips the
            // list checks and the "#" substitution below.
            if (string.IsNullOrEmpty(scannedBarcode) || scannedBarcode.Length == 0)
            {
                toastMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_TRACKING_NUMBER");

            }
            else
            {
                // Both lists are created on first use so the Union and Any calls below cannot hit
                // a null list.
                if (scannedPackageList == null)
                {
                    scannedPackageList = new List<ScanDetails>();
                }
                if (o_ExistingPackages == null)
                {
                    o_ExistingPackages = new List<ScanDetails>();
                }

                var ScannedPackages = o_ExistingPackages.Union(scannedPackageList).ToList();
                // Admission gate: the code must equal a pre-label number in the bag list exactly,
                // including letter case, while the duplicate checks that follow compare
                // upper-cased text.
                if (PpATNBagPackageList.Any(x => x.PpatNPreLabelNumber.Equals(scannedBarcode)))
                {
                    // A missing or non-numeric setting leaves the limit at 0, and then any
                    // non-negative count already counts as reaching it.
                    int maximumPackageCount; int.TryParse(App.Container.Resolve<IAppConfig>().GetProperty("MaximumBagSizeForPPATN"), out maximumPackageCount);
                    // Example: with a limit of 10, a count of 10 shows the limit dialog and adds
                    // nothing, while a count of 9 adds the package and the count becomes 10.
                    if (selectedBagPackagesCount >= maximumPackageCount)
                    {                        

                        // The dialog is built inside RunOnUiThread because this method may be
                        // called from a non-UI thread; its OK button only dismisses and does not
                        // resume scanning.
                        RunOnUiThread(() =>
                        {
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                            mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.MSG_DIALOG_MESSAGE));
                            mAlertDialog.SetupMessage(this.Resources.GetString(Resource.String.MSG_SCANNED_BAGS_LIMIT_REACHED));
                            mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                            {
                                mAlertDialog.Dismiss();
                            });
                            mAlertDialog.Create();
                            mAlertDialog.Show();
                        });

                    }
                    else if (PpATNBagPackageList.Any(x => x.PpatNPreLabelNumber.ToUpper().Equals(scannedBarcode.ToUpper()) && x.IsSelected))
                    {
                        toastMessage = this.Resources.GetString(Resource.String.MSG_DUPLICATE_PKG_FOR_PPATN);
                    }
                    else if (scannedPackageList.Any(x => x.Barcode.Code.ToUpper().Equals(scannedBarcode.ToUpper())))
                    {

                        toastMessage = this.Resources.GetString(Resource.String.MSG_DUPLICATE_PKG_FOR_PPATN);
                    }
                    else
                    {
                        // No validation response is passed on, so the stored entry has no carrier
                        // or detected carriers.
                        BarcodeBase barcode = new BarcodeBase(scannedBarcode, scanModule, barcodeType, null);
                        this.AddScannedPackage(barcode, null, scanModule);
                        toastMessage = this.Resources.GetString(Resource.String.MSG_PKG_SCAN_SUCCESS_PPATN);
                        isFound = true;
                        // Incremented only on a successful add; this is the same counter the limit
                        // check above reads.
                        selectedBagPackagesCount = selectedBagPackagesCount + 1;
                    }
                }
                else
                {
                    // The code does not appear in the bag's pre-label list.
                    toastMessage = this.Resources.GetString(Resource.String.MSG_INVALID_PKG_FOR_PPATN);
                }

                // The localized messages use "#" as the placeholder for the scanned code.
                toastMessage = toastMessage.Replace("#", scannedBarcode);
            }

            // Done is enabled only once at least one package is in the list; the banner is green
            // with white text on success and white with red text otherwise.
            RunOnUiThread(() =>
            {
                mDoneButton.Enabled = scannedPackageList != null && scannedPackageList.Count > 0;

                var LL_ToastMessageLayoutForPPATN = FindViewById<RelativeLayout>(Resource.Id.LL_ToastMessageLayoutForPPATN);
                LL_ToastMessageLayoutForPPATN.Visibility = ViewStates.Visible;
                this.txtToastMessage.SetBackgroundColor(Color.ParseColor(isFound ? "#01b59a" : "#ffffff"));
                this.txtToastMessage.SetTextColor(Color.ParseColor(isFound ? "#ffffff" : "#ff0000"));
                this.txtToastMessage.SetTextSize(ComplexUnitType.Sp, 18);
                this.txtToastMessage.SetPadding(10, 10, 10, 10);
                Show_ToastMessage(toastMessage, true);
            });
        }
        /// <summary>
        /// Validates Preferential prelabel package number
        /// </summary>
        /// <param name="scannedBarcode"></param>
        public void ValidatePPATNBarCode(string scannedBarcode)
        {
            // The validator is scoped to this call and disposed when the using block ends.
            using (var barcodeValidator = App.Container.Resolve<IBarcodeValidator>())
            {
                var module = ScanModule.PRE_ROUTESCAN;
                var barCode = new BarcodeBase(scannedBarcode, module, BarcodeType.PpatnPrelabel, null);
                // The validator checks the code against the PPATN package at mPrelabelPpatnPos, so
                // that index must point into ppATNPackages.
                var validationResp = barcodeValidator.ValidatePreLabelPkgID(barCode, PPTNScanPackage, mPrelabelPpatnPos);
                if (validationResp.IsValidBarcode)
                {
                    try
                    {
                        // Stamps the parent package and stores the barcode in its slot; an
                        // out-of-range position or a serialization error is only logged, and the
                        // activity stays open with no message.
                        PPTNScanPackage.ScanTime = Utility.GetCurrentDateTime();
                        PPTNScanPackage.ScanType = Utility.GetScanTypeCode(ScanModule.PRE_ROUTESCAN);
                        PPTNScanPackage.ppATNPackages[mPrelabelPpatnPos].Barcode = barCode;
                        Intent ScanActivity = new Intent();
                        String ScannedList = "";
                        // The whole PPTNScanPackage is serialized, so the caller gets back the
                        // parent with the filled slot, not just the scanned code.
                        ScannedList = UtilityHelper.Serialize(PPTNScanPackage);
                        // The SCAN_TYPE tag tells the caller which flow produced the result in
                        // SCAN_LIST.
                        ScanActivity.PutExtra("SCAN_TYPE", "SCAN_PPATN_PRE_LABEL");
                        ScanActivity.PutExtra("SCAN_LIST", ScannedList);
                        SetResult(Result.Ok, ScanActivity);
                        Finish();
                    }
                    catch (Exception ex)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidatePPATNBarCode Failed in ScanActivity");
                    }
                }
                else
                    HandleScanFailureExceptions(validationResp.LocalizedErrorMessage);
            }
        }
        /// <summary>
        /// Validates ShippingTicket pre lable package number
        /// </summary>
        /// <param name="scannedBarcode"></param>
        public void ValidateShippingTicketPreLabelPackage(string scannedBarcode)
        {
            // Same flow as the PPATN pre-label method, but aimed at the shipping ticket and its
            // pre-label package position.
            using (var barcodeValidator = App.Container.Resolve<IBarcodeValidator>())
            {
                var module = ScanModule.PRE_SHIPPINGTICKET_ROUTESCAN;
                var barCode = new BarcodeBase(scannedBarcode, module, BarcodeType.Prelabel, null);
                var validationResp = barcodeValidator.ValidateShippingTicketPreLabelPkgID(barCode, mShippingTicketDetails, mShippingTicketPrelabelPackagePos);
                if (validationResp.IsValidBarcode)
                {
                    try
                    {
                        // The barcode is written into PreLabelPackages at
                        // mShippingTicketPrelabelPackagePos, which must be a valid index or the
                        // exception is only logged.
                        mShippingTicketDetails.ScanTime = Utility.GetCurrentDateTime();
                        mShippingTicketDetails.PreLabelPackages[mShippingTicketPrelabelPackagePos].Barcode = barCode;
                        Intent ScanActivity = new Intent();
                        String ScannedList = "";
                        // The whole ticket is sent back with the updated package in place.
                        ScannedList = UtilityHelper.Serialize(mShippingTicketDetails);
                        ScanActivity.PutExtra("SCAN_TYPE", "SCAN_TYPE_SHIPPING_TICKET_PRE_LABEL");
                        ScanActivity.PutExtra("SCAN_LIST", ScannedList);
                        SetResult(Result.Ok, ScanActivity);
                        Finish();
                    }
                    catch (Exception ex)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateShippingTicketPreLabelPackage Failed in ScanActivity");
                    }
                }
                else
                    HandleScanFailureExceptions(validationResp.LocalizedErrorMessage);
            }
        }

        /// <summary>
        /// Validate the labelless prelabel return package
        /// </summary>
        /// <param name="scannedBarcode"></param>
        public void ValidateLabellessPrelabelBarcode(string scannedBarcode)
        {
            // Created here because the method adds to the list before it serializes it.
            if (scannedPackageList == null)
            {
                scannedPackageList = new List<ScanDetails>();
            }
            using (var barcodeValidator = App.Container.Resolve<IBarcodeValidator>())
            {
                // Stays UNDEFINED when neither flag is set; the result then carries SCAN_LIST with
                // no SCAN_TYPE.
                var module = ScanModule.UNDEFINED;
                if (IsLabellessReturn)
                {
                    module = ScanModule.LABELLESS_RETURN;
                }
                else if (IsPrelabel_Ppatn_Returns_Package)
                {
                    // A code already used in this session is rejected before any validation; the
                    // match uses the upper-cased code, so the session list must hold upper-case
                    // values to catch duplicates.
                    if (ConsolidatedPrelabelPpatnPackageListInCurrentSession != null && ConsolidatedPrelabelPpatnPackageListInCurrentSession.Count > 0 && ConsolidatedPrelabelPpatnPackageListInCurrentSession.Contains(scannedBarcode.ToUpper()))
                    {
                        HandleScanFailureExceptions(this.Resources.GetString(Resource.String.duplicate_package_exist));
                        return;
                    }
                    module = ScanModule.LABELLESS_RETURN_PPATN;
                }
                var barCode = new BarcodeBase(scannedBarcode, module, BarcodeType.Prelabel, null);
                // Validation uses the labelless-return pre-label rules whichever of the two
                // modules was chosen.
                var validationResp = barcodeValidator.ValidatePreLabelPkgIDForLLR(barCode);
                if (validationResp.IsValidBarcode)
                {
                    try
                    {
                        // The inventory lookup only fills shelf location and consignee; an unknown
                        // package leaves both empty.
                        var package = App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(barCode.Code);
                        // Carrier is set only when exactly one carrier was detected; for example,
                        // two detected carriers leave Carrier null and both stay in
                        // DetectedCarriers.
                        scannedPackageList.Add(new ScanDetails { ScanTime = DateTime.Now, ScanType = Utility.GetScanTypeCode(module), Barcode = barCode, Carrier = validationResp.DetectedCarriers != null && validationResp.DetectedCarriers.Count == 1 ? validationResp.DetectedCarriers.First() : null, DetectedCarriers = validationResp.DetectedCarriers, ShelfLocation = package != null ? package.ShelfLocation : string.Empty, ConsigneeName = package != null ? package.ConsigneeName : string.Empty });

                        Intent ScanActivity = new Intent();
                        String ScannedList = "";
                        // Everything already in scannedPackageList is serialized, not only the
                        // entry added just now.
                        ScannedList = UtilityHelper.Serialize(scannedPackageList);
                        if (IsLabellessReturn)
                        {
                            ScanActivity.PutExtra("SCAN_TYPE", "SCAN_LABELLESS_RETURN_PRE_LABEL");
                        }
                        else if (IsPrelabel_Ppatn_Returns_Package)
                        {
                            ScanActivity.PutExtra("SCAN_TYPE", "SCAN_RETURN_PRE_LABEL_PPATN");
                        }
                        ScanActivity.PutExtra("SCAN_LIST", ScannedList);

                        SetResult(Result.Ok, ScanActivity);
                        Finish();
                    }
                    catch (Exception ex)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateLabellessPrelabelBarcode Failed in ScanActivity");
                    }
                }
                else
                    HandleScanFailureExceptions(validationResp.LocalizedErrorMessage);
            }
        }

        /// <summary>
        /// Void scans handle one package at a time, so any earlier entry in the list blocks a new
        /// scan with the multi-package message.
        /// </summary>
        public void ValidateVoidScan(string barcodeText)
        {
            if (scannedPackageList == null || scannedPackageList.Count <= 0)
            {
                // The scan module comes from the metadata provider's code, trimmed, so the cancel
                // drop-off check below only runs when that code maps to the cancel drop-off
                // module.
                var module = Utility.GetScanModule(mMetaDataProvider.Code.ToString().Trim());
                var barCode = new BarcodeBase(barcodeText, module, BarcodeType.Tracking, null);
                using (var barcodeValidator = App.Container.Resolve<IBarcodeValidator>())
                {
                    // Validated with no existing-package list and a false flag, so duplicates
                    // against earlier scans are not checked here.
                    var validationResp = barcodeValidator.ValidateBarcode(barCode, null, false);
                    if (validationResp.IsValidBarcode)
                    {
                        // The type found by validation replaces the Tracking type set at
                        // construction, so the inventory lookup applies to tracking numbers only.
                        barCode.Type = validationResp.BarcodeType;
                        if (IsValidCancelDropOff(module, barCode))
                        {
                            try
                            {
                                // Errors while adding or navigating are logged, and no failure
                                // message is shown.
                                AddToScanList(barCode, validationResp.DetectedCarriers);
                                NaviageToScannedView();
                            }
                            catch (Exception ex)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateVoidScan Failed in ScanActivity");
                            }
                        }
                        else
                        {
                            var resMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_CANCEL_DROPOFF_NOT_ALLOWED");
                            // The localized text uses {Tracking_No} as the placeholder for the
                            // rejected code.
                            var errMessage = resMessage.Replace("{Tracking_No}", barCode.Code);
                            HandleScanFailureExceptions(errMessage);
                        }
                    }
                    else
                        HandleScanFailureExceptions(validationResp.LocalizedErrorMessage);
                }
            }
            else
            {
                var fileManager = App.Container.Resolve<IFileManager>();
                HandleScanFailureExceptions(fileManager.GetLocalizedMessage("MULTI_PKG_SCAN_NOT_ALLOWED_MSG"));
            }
        }

        /// <summary>
        /// Looks a typed number up by trying barcode types in a fixed order and returns the first
        /// match to the caller as a one-item list.
        /// </summary>
        public void ValidateTrackNo(string barcodeToCheck)
        {

            BarcodeBase barcodeBase = null;
            var scannedPackages = new List<ScanDetails>();
            // Order decides the result: a code valid as both Return and Tracking is returned as
            // Return, because the loop stops at the first valid type.
            BarcodeType[] barcodeTypes = { BarcodeType.UPSSUPod, BarcodeType.Return, BarcodeType.Tracking };

            foreach (var type in barcodeTypes)
            {
                BarcodeValidationResp validationResp = null;
                var barCode = new BarcodeBase(barcodeToCheck, ScanModule.TRACKING_NUMBER_SEARCH, type, null);
                // An empty existing list is passed, so this lookup never rejects a code as already
                // scanned.
                validationResp = App.Container.Resolve<IBarcodeValidator>().ValidateByType(barCode, new List<ScanDetails>());
                // A null response counts as invalid, and the next type is tried.
                if (validationResp != null && validationResp.IsValidBarcode)
                {
                    barcodeBase = barCode;
                    var scanDetails = new ScanDetails
                    {
                        ScanTime = Utility.GetCurrentDateTime(),
                        ScanType = string.Empty,
                        Barcode = barcodeBase,
                        Carrier = null,
                        DetectedCarriers = validationResp.DetectedCarriers,
                        ConsigneeName = string.Empty
                    };
                    scannedPackages.Add(scanDetails);
                    break;
                }
            }

            //Invalid barcode
            if (barcodeBase == null)
            {
                // No type matched: the key-in delivery screen shows an inline error label, and
                // other screens raise an alert.
                RunOnUiThread(() =>
                {
                    if (mViewTitle.Equals(GetString(Resource.String.KEY_IN_DELIVER)))
                    {
                        lbl_package_error.Text = this.Resources.GetString(Resource.String.can_not_find_packages);
                        lbl_package_error.Visibility = ViewStates.Visible;

                    }
                    else
                    {
                        HandleAlertResponse(this.Resources.GetString(Resource.String.can_not_find_packages));
                    }
                });
                return;
            }
            //Found package
            var Intent = new Intent();
            // The caller receives the matched barcode with its detected carriers but no scan type
            // and no carrier choice.
            Intent.PutExtra("SCAN_TYPE", "SCAN_TRACKING_NUMBER_SEARCH"); ;
            Intent.PutExtra("SCAN_LIST", UtilityHelper.Serialize(scannedPackages));
            SetResult(Result.Ok, Intent);
            Finish();
        }

        /// <summary>
        /// Only cancel drop-off scans of Tracking barcodes are restricted; every other module or
        /// type passes.
        /// </summary>
        private bool IsValidCancelDropOff(ScanModule scanModule, BarcodeBase barcode)
        {
            var isValid = true;
            if (scanModule == ScanModule.DALSALOR_CANCEL_DROP_OFF_ROUTESCAN
                && barcode.Type == BarcodeType.Tracking)
            {
                // Only the first package stored under this tracking number is checked.
                var package = App.Container
                    .Resolve<IInventoryRepository>()
                    .GetPackagesByTrackingNumber(barcode.Code).FirstOrDefault();

                if (package == null)
                {
                    return false;
                }

                // Status is stored as two-digit text, so the enum value is formatted with D2; for
                // example, a code of 5 compares as "05".
                if (package.PackageStatus != ((int)PackageStatusCode.INVENTORY).ToString("D2"))
                {
                    return false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Navigate to the parent activity with Barcode exception
        /// </summary>
        /// <param name="message"></param>
        private void HandleScanFailureExceptions(string message)
        {
            // Runs on the UI thread and blocks further scans before any message appears, so a
            // second scan cannot stack another dialog.
            RunOnUiThread(() =>
            {
                IsScanDisabled = true;
                scanFragment?.PauseAnalysis();
                string DALSALOR_Alert;
                DALSALOR_Alert = Resources.GetString(Resource.String.DALSALOR_alert);
                if (mViewTitle == Resources.GetString(Resource.String.KEY_IN_DELIVER))
                {
                    // When the key-in fragment is attached it shows the error itself, and this
                    // branch does not clear IsScanDisabled or resume analysis.
                    if (_keyInFragment != null && _keyInFragment.Activity != null)
                    {
                        _keyInFragment.ShowError(message);
                    }
                    else
                    {
                        // The message text is compared with the resource strings: these two
                        // messages need an OK, and any other message is toasted and scanning
                        // resumes at once.
                        if (message == Application.Context.Resources.GetString(Resource.String.duplicate_package_exist) || message == Application.Context.Resources.GetString(Resource.String.not_qualified_for_key_in_delivery))
                        {
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                            mAlertDialog.SetupTitle(DALSALOR_Alert);
                            mAlertDialog.SetupMessage(message);
                            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                            {
                                mAlertDialog.Dismiss();
                                IsScanDisabled = false;
                                scanFragment?.ResumeAnalysis();
                            });
                            mAlertDialog.Create();
                            mAlertDialog.Show();
                        }
                        else
                        {
                            Show_ToastMessage(message.Trim(), true);
                            IsScanDisabled = false;
                            scanFragment?.ResumeAnalysis();
                        }
                    }
                }
                else
                {
                    // Outside key-in delivery the roles swap: only the not-qualified message is
                    // toasted, and every other message waits for OK before scanning resumes.
                    if (message == Application.Context.Resources.GetString(Resource.String.not_qualified_for_key_in_delivery))
                    {
                        Show_ToastMessage(message.Trim(), true);
                        IsScanDisabled = false;
                        scanFragment?.ResumeAnalysis();
                    }
                    else
                    {
                        CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                        mAlertDialog.SetupTitle(DALSALOR_Alert);
                        mAlertDialog.SetupMessage(message);
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                        {
                            mAlertDialog.Dismiss();
                            IsScanDisabled = false;
                            scanFragment?.ResumeAnalysis();
                        });
                        mAlertDialog.Create();
                        mAlertDialog.Show();
                    }
                }
            });
        }

        /// <summary>
        /// Adds the scanned package list for a given scan module
        /// </summary>
        /// <param name="barcode">BarCode</param> 
        /// <param name="resp">response of barcode validation</param>
        /// <param name="module">scanModule</param>
        private void AddScannedPackage(BarcodeBase barcode, BarcodeValidationResp resp, ScanModule module, ConsolidationPrintData consolidatedReturnData = null)
        {

            // A null barcode becomes an empty code for the log and inventory lookup, while the
            // stored entry keeps a null Barcode.
            var barCode = barcode == null ? string.Empty : barcode.Code;
            string scanModule = string.Empty;
            // The module is logged as its numeric enum value.
            scanModule = ((int)module).ToString("D");
            App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "ScanActivity -> AddScannedPackage", "Barcode: " + barCode + " scanmodule: " + scanModule);
            // Inventory data fills shelf location, consignee and status; an unknown package leaves
            // them empty.
            var package = App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(barCode);
            // scannedPackageList must already exist; the bag-scan caller creates it before
            // calling.
            scannedPackageList.Add(new ScanDetails
            {
                ScanTime = DateTime.Now,
                ScanType = Utility.GetScanTypeCode(module),
                Barcode = barcode,
                Carrier = resp != null ? (resp.DetectedCarriers != null && resp.DetectedCarriers.Count == 1 ? resp.DetectedCarriers.First() : null) : null,
                DetectedCarriers = resp != null ? resp.DetectedCarriers : null,
                ShelfLocation = package != null ? package.ShelfLocation : string.Empty,
                ConsigneeName = package != null ? package.ConsigneeName : string.Empty,
                PackageStatus = package != null ? package.PackageStatus : string.Empty,
                ConsolidatedData = consolidatedReturnData,

            });

            // The counter, the cancel button and the key-in fragment (found by its
            // "KEY_IN_FRAGMENT" tag) are refreshed on the UI thread after each add.
            RunOnUiThread(() =>
            {
                EnableCancelButtonAction(true);
                UpdatePackageCounter();
                KeyInFragment _keyInDeliver = this.SupportFragmentManager.FindFragmentByTag("KEY_IN_FRAGMENT") as KeyInFragment;
                if (_keyInDeliver != null)
                {
                    _keyInDeliver.UpdateViewonScanComplete();
                }


            });
        }
        /// <summary>
        /// Updates the package counters at the view
        /// </summary>
        private void UpdatePackageCounter()
        {
            // The shown count is the base _packageCount plus this session's scans; for example,
            // "3" with two scans shows "5".
            if (scannedPackageList != null)
            {
                if (scannedPackageList.Count > 0)
                {
                    // _packageCount is text, so it must hold an integer or Convert.ToInt32 throws.
                    mScannedPackagecount.Text = (Convert.ToInt32(_packageCount) + scannedPackageList.Count).ToString();
                }
                else
                {
                    // With nothing scanned, the base count is shown as-is and cancel is disabled.
                    mScannedPackagecount.Text = _packageCount;
                    EnableCancelButtonAction(false);
                }
            }
            else
            {
                mScannedPackagecount.Text = _packageCount;
                EnableCancelButtonAction(false);
            }


            var _scanCount = mScannedPackagecount.Text;
            int counter;
            // A count of zero gets the gray badge, and any other number the blue one; text that is
            // not an integer leaves the badge unchanged.
            if (int.TryParse(_scanCount, out counter))
            {
                mScannedPackagecount.SetBackgroundDrawable(counter == 0
                    ? Resources.GetDrawable(Resource.Drawable.package_counter_light_gray)
                    : Resources.GetDrawable(Resource.Drawable.package_counter_blue));
            }

            // The key-in delivery screen manages its Done button elsewhere, so it is skipped here.
            if (!mViewTitle.Equals(GetString(Resource.String.KEY_IN_DELIVER)))
            {
                // Disabling done button if the collection is empty
                UpdateDoneButtonState(scannedPackageList != null && scannedPackageList.Count() > 0);
            }
        }

        /// <summary>
        /// Intializes the toolbar in the view
        /// </summary>
        private void InitToolBar()
        {
            // The default action bar title is hidden and mViewTitle is shown in the custom title
            // view instead, so mViewTitle must be set before this runs.
            toolbar = FindViewById<Toolbar>(Resource.Id.toolBar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = string.Empty;
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_arrow_back);
            // Uses the Activity toolbar not the Fragment toolbar
            TextView txt_menu_title = toolbar.FindViewById<TextView>(Resource.Id.txt_menu_title);
            txt_menu_title.Text = mViewTitle;
        }
    }
}
