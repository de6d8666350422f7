/*
 * Turns one scanned barcode into the BuiltInScanValidationResult that RunValidation returns to its
 * caller. The constructor reads a Bundle of flags and serialized objects to fix the scan mode and
 * seed state such as earlier scans. RunValidation strips whitespace and routes the barcode to the
 * Validate method that matches the mode. Those methods consult IBarcodeValidator, inventory and
 * network services, collect accepted packages in scannedPackageList, and write Result plus an
 * Intent with SCAN_TYPE and SCAN_LIST extras, or report failure through
 * HandleScanFailureExceptions. Dialogs and progress are posted through
 * mhomeActivity.RunOnUiThread, and most dialogs disable the scanner device until their OK button
 * re-enables it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Models;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZXing.Common;
using System.Threading;
using Android.Preferences;
using System.IO;
using Microsoft.Practices.Unity;
using Android.Graphics;
using Microsoft.AppCenter.Crashes;
using Android.Media;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using System.Threading.Tasks;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Droid
{
    /// <summary>
    /// This class will have all common logic for building other than Datalogic scanner
    /// </summary>
    public class BuiltInScanner
    {
        /// <summary>
        /// Single result object for the lifetime of this instance. The constructor stamps the
        /// request code into it, the Validate paths write Result and usually an Intent into it, and
        /// RunValidation returns this same reference on every call. Failure handlers change only
        /// Result, so callers should read Result before relying on Intent.
        /// </summary>
        private DALSALOR.AccessPoint.RetailApp.Droid.Activity.BuiltInScanValidationResult mScanresult;
        /// <summary>
        /// Packages accepted by this instance. It starts null and is created on first use by
        /// ValidateBarcode, ValidateLabellessPrelabelBarcode or AddToScanList. AddScannedPackage
        /// appends without a null check, so it relies on ValidateBarcode having created the list
        /// first. NaviageToScannedView and AddToSmartScanPickUp serialize it into SCAN_LIST, and
        /// the barcode type of its first entry picks the SCAN_TYPE and payload.
        /// </summary>
        private List<ScanDetails> scannedPackageList;
        /// <summary>
        /// Filled from the CP_PACKAGE_LIST extra, and only when the bundle asks for a pickup swap.
        /// </summary>
        private List<CPPackageData> mCpPackageList;
        /// <summary>
        /// The pickup package being swapped, read from SELECTED_ITEM.
        /// ValidatePickUpSwapPackageAndNavigate stores the validated replacement in its
        /// SwappedPackage and returns the whole object serialized. While this is null, a swap scan
        /// produces no result at all.
        /// </summary>
        private CPPackageData mSelectedCpPackageData;
        private TextView mScannedPackagecount;
        /// <summary>
        /// Packages scanned before this scanner was created, passed in through the SCAN_LIST extra.
        /// Nothing here adds to them or clears them. ValidateBarcode and NaviageToScannedView union
        /// them with scannedPackageList for duplicate and same-consignee checks, and the DAO
        /// validation in AddPickUpPackageToScanList reads them.
        /// </summary>
        private List<ScanDetails> o_ExistingPackages;
        /// <summary>
        /// The record whose pre-label slot at mPrelabelPpatnPos is filled by ValidatePPATNBarCode.
        /// It stays null when SCAN_OBJECT is missing or empty.
        /// </summary>
        private EATNPackageDtls PPTNScanPackage;
        /// <summary>
        /// EATN packages already processed in this returns session, from
        /// RETURNS_PROCESSED_EATN_LIST. Their barcode codes are compared with a new EATN scan to
        /// refuse duplicates. A deserialization failure leaves it null, and the duplicate check is
        /// then skipped.
        /// </summary>
        private List<EATNPackageDtls> ReturnsEatnPackagesList;
        /// <summary>
        /// Pre-label codes already used in this session. ValidateLabellessPrelabelBarcode compares
        /// them with the upper-cased scan, so an entry stored in lower case does not match.
        /// </summary>
        private List<string> ConsolidatedPrelabelPpatnPackageListInCurrentSession;
        /// <summary>
        /// Shipping ticket whose PreLabelPackages slot at mShippingTicketPrelabelPackagePos
        /// receives the scanned barcode.
        /// </summary>
        private ShippingTicketDtls mShippingTicketDetails;
        /// <summary>
        /// Interval of mAnalysisTimer in milliseconds, so 3000 is three seconds.
        /// </summary>
        private const int SCAN_DELAY_TIME_PERIOD = 3000;
        private bool IsKeyInEnabled;
        /// <summary>
        /// Created on the first non-empty scan with SCAN_DELAY_TIME_PERIOD as its interval. Every
        /// later non-empty scan stops and starts it again, so its countdown restarts from the
        /// latest scan.
        /// </summary>
        private System.Timers.Timer mAnalysisTimer;
        /// <summary>
        /// Mode flags. The constructor sets at most one of IsEATN_PPATN, IsShippingTicketPreLabel,
        /// IsPickUp, IsVoidScan, IsFromInventoryModule, IsTrackingNumberSearch and
        /// IsShelfLocationFromDriverDelivery, taking the first matching bundle key. The returns
        /// flags are read only when none of those keys is set, and IsFromPickUpSwap is set only
        /// together with IsPickUp.
        /// </summary>
        public new bool IsEATN_PPATN { get; set; } = false;
        public bool IsShippingTicketPreLabel { get; set; } = false;
        public bool IsLabellessReturn { get; set; } = false;
        public bool IsPrelabel_Ppatn_Returns_Package { get; set; } = false;
        public bool IsReturnsEatnPackage { get; set; } = false;
        public bool IsVoidScan { get; set; } = false;
        public bool IsPickUp { get; set; } = false;
        public bool IsFromPickUpSwap { get; set; } = false;
        public bool IsFromInventoryModule { get; set; } = false;
        public bool mIsCancelEnabled { get; set; } = false;
        public bool mIsDoneEnabled { get; set; } = false;
        /// <summary>
        /// Variable is used to identify whether the scan flow is for smart scan or normal scan flow....
        /// </summary>
        public bool mIsFromSmartScan { get; set; } = false;
        /// <summary>
        /// Screen title from the TITLE extra. It defaults to "Smart Scan" when a bundle comes
        /// without one, and stays empty when there is no bundle. RunValidation and ValidateBarcode
        /// compare it with localized resource strings to choose the returns route and the scan
        /// module, so a title that matches none of them leads to ScanModule.NONE.
        /// </summary>
        string mViewTitle = "";
        /// <summary>
        /// Index of the slot inside PPTNScanPackage.ppATNPackages that the scan fills. It is passed
        /// to the validator together with the record.
        /// </summary>
        int mPrelabelPpatnPos = 0;
        /// <summary>
        /// Index of the slot inside mShippingTicketDetails.PreLabelPackages that the scan fills. It
        /// is also passed to the validator.
        /// </summary>
        int mShippingTicketPrelabelPackagePos = 0;
        public bool IsTrackingNumberSearch { get; set; } = false;
        public bool IsShelfLocationFromDriverDelivery { get; set; } = false;
        private EditText mKeyInEditView;
        private Button mKeyInButton;
        /// <summary>
        /// Response of the last EATN download. When the first scanned package is EATN,
        /// NaviageToScannedView and AddToSmartScanPickUp serialize its EATNDetails instead of the
        /// package list.
        /// </summary>
        private GetPackageInfoResp mPackageInfoResp;
        /// <summary>
        /// Response of the last shipping ticket download. It becomes the SCAN_LIST value when the
        /// first scanned package is a ShippingTicketId.
        /// </summary>
        private ReRateResp mReRateResp;
        /// <summary>
        /// Void scan metadata from SCAN_OBJECT. Its Code picks the scan module in ValidateVoidScan
        /// and becomes the ScanType that AddToScanList writes for void scans.
        /// </summary>
        private MetaDataProvider mMetaDataProvider;
        /// <summary>
        /// Gets or sets the smart scan data.
        /// </summary>
        /// <value>The smart scan data.</value>
        private SmartScanData mSmartScanData;
        /// <summary>
        /// Raised while the transit pickup handling in ValidateBarcode is still deciding whether to
        /// add the package or show an alert. RunValidation does not call NaviageToScannedView while
        /// it is true. ValidateSmartScanBarcode skips AddToSmartScanPickUp when it is still true
        /// after ValidateBarcode returns. It is cleared again at the end of each transit path.
        /// </summary>
        private bool IsPendingForAlertAction;
        /// <summary>
        /// Inventory record of a DAO package already in the scan. getDaoPkgTrackingNo finds it, and
        /// it is passed by reference to IsDaoValidated, which may replace it.
        /// </summary>
        private Inventory packageToAdd;
        /// <summary>
        /// Host activity. Dialog construction, the progress dialog, scanner enable and disable
        /// calls and some toasts go through it, and HandleScanFailureExceptions reads its
        /// CurrentFragment to decide where errors are shown.
        /// </summary>
        private DALSALOR.AccessPoint.RetailApp.Droid.Activity.HomeActivity mhomeActivity;
        /// <summary>
        /// Request code kept for log lines, where it is formatted with two digits, so 7 is logged
        /// as "07".
        /// </summary>
        private int mRequestCode;


        /// <summary>
        /// Builds the scanner for one scan session. The bundle decides the mode and supplies
        /// serialized state. A null bundle leaves every mode flag false and mViewTitle empty, so
        /// RunValidation falls through to ValidateBarcode with module NONE unless a consolidated
        /// scan is requested.
        /// </summary>
        public BuiltInScanner(Bundle mBundle, DALSALOR.AccessPoint.RetailApp.Droid.Activity.HomeActivity homeActivty, int requestcode)
        {
            // The result carries the request code back with it, in addition to the copy kept for
            // logging.
            mScanresult = new DALSALOR.AccessPoint.RetailApp.Droid.Activity.BuiltInScanValidationResult();
            mScanresult.RequestCode = requestcode;
            mRequestCode = requestcode;
            mhomeActivity = homeActivty;
            string barcode = String.Empty;
            // Static flag in Utility, cleared whenever a scanner is constructed, so a value left
            // by an earlier session does not carry into this one.
            Utility.IsConsolidateEatnPacakge = false;
            if (mBundle != null)
            {
                // Barcode handed in with the bundle. It is only logged at the end of the
                // constructor and is not validated here; validation starts with RunValidation.
                barcode = mBundle.GetString("BARCODE");
                IsEATN_PPATN = false;
                IsShippingTicketPreLabel = false;
                IsLabellessReturn = false;
                IsPickUp = false;
                IsFromPickUpSwap = false;
                IsVoidScan = false;
                IsFromInventoryModule = false;
                mIsFromSmartScan = false;
                IsTrackingNumberSearch = false;
                // Smart scan is read outside the else-if chain below, so it can be combined with
                // one mode flag. RunValidation tests mIsFromSmartScan first, so smart scan routing
                // wins in that case.
                if (mBundle.GetBoolean("IS_SMART_SCAN"))
                {
                    mIsFromSmartScan = true;
                }
                // The else-if chain takes the first true key in this order: IS_EATN_PPATN,
                // IS_SHIPPING_TICKET_PRELABEL, IS_PICKUP, IS_VOIDSCAN, IS_INVENTORY,
                // IS_TRACKING_NUMBER_SEARCH, the two shelf-location keys, and otherwise the
                // returns keys. A bundle with two of these keys set takes only the earlier one.
                if (mBundle.GetBoolean("IS_EATN_PPATN"))
                {
                    mPrelabelPpatnPos = mBundle.GetInt("PPATN_PRELABEL_POS");
                    IsEATN_PPATN = true;
                    // The ?? turns a missing extra into an empty string, so the check below in
                    // effect only rejects empty text. In that case PPTNScanPackage stays null.
                    String objString = mBundle.GetString("SCAN_OBJECT") ?? String.Empty;
                    if (objString != null && objString != String.Empty)
                    {
                        PPTNScanPackage = UtilityHelper.Deserialize<EATNPackageDtls>(objString);
                    }
                }
                else if (mBundle.GetBoolean("IS_SHIPPING_TICKET_PRELABEL"))
                {
                    IsShippingTicketPreLabel = true;
                    // Position of the pre-label slot; the ticket itself follows from SCAN_OBJECT
                    // and stays null when that extra is missing or empty.
                    mShippingTicketPrelabelPackagePos = mBundle.GetInt("SHIPPING_TICKET_PRELABEL_POS");
                    String objString = mBundle.GetString("SCAN_OBJECT") ?? String.Empty;
                    if (objString != null && objString != String.Empty)
                    {
                        mShippingTicketDetails = UtilityHelper.Deserialize<ShippingTicketDtls>(objString);
                    }
                }
                else if (mBundle.GetBoolean("IS_PICKUP"))
                {
                    IsPickUp = true;
                    // A swap scan also reads the CP package list and the selected package.
                    // SCAN_LIST below is read for every pickup, swap or not.
                    if (mBundle.GetBoolean("IS_PICKUP_SWAP_PACKAGE"))
                    {
                        IsFromPickUpSwap = true;
                        var cpPackageData = mBundle.GetString("CP_PACKAGE_LIST");
                        mCpPackageList = UtilityHelper.Deserialize<List<CPPackageData>>(cpPackageData);
                        var objCPPackageData = mBundle.GetString("SELECTED_ITEM");
                        mSelectedCpPackageData = UtilityHelper.Deserialize<CPPackageData>(objCPPackageData);
                    }
                    // Earlier pickup scans, used for duplicate checks, the same-consignee check in
                    // NaviageToScannedView and the DAO lookup in getDaoPkgTrackingNo.
                    String objString = mBundle.GetString("SCAN_LIST") ?? String.Empty;
                    if (objString != null && objString != String.Empty)
                    {
                        o_ExistingPackages = UtilityHelper.Deserialize<List<ScanDetails>>(objString);
                    }
                }
                else if (mBundle.GetBoolean("IS_VOIDSCAN"))
                {
                    IsVoidScan = true;
                    String objString = mBundle.GetString("SCAN_OBJECT") ?? String.Empty;
                    if (objString != null && objString != String.Empty)
                    {
                        // MetaDataProvider for the void scan. ValidateVoidScan reads its Code to
                        // pick the scan module, and AddToScanList writes that Code as the
                        // ScanType.
                        mMetaDataProvider = UtilityHelper.Deserialize<MetaDataProvider>(objString);
                    }
                }
                else if (mBundle.GetBoolean("IS_INVENTORY"))
                {
                    // RunValidation has no branch for IsFromInventoryModule, so inventory scans
                    // reach ValidateBarcode through the final else and are checked against these
                    // earlier scans.
                    IsFromInventoryModule = true;
                    String objString = mBundle.GetString("SCAN_LIST") ?? String.Empty;
                    if (objString != null && objString != String.Empty)
                    {
                        o_ExistingPackages = UtilityHelper.Deserialize<List<ScanDetails>>(objString);
                    }
                }
                else if (mBundle.GetBoolean("IS_TRACKING_NUMBER_SEARCH"))
                {
                    // Tracking number search keeps no earlier list; ValidateTrackNo works on a
                    // local list of its own.
                    IsTrackingNumberSearch = true;
                }
                else if (mBundle.GetBoolean("IS_SHELF_LOCATION_FROM_DRIVER_DELIVERY")
                    || mBundle.GetBoolean("IS_SHELF_LOCATION_FROM_INVENTORY")
                    )
                {
                    // Both shelf-location keys share one flag, and ValidateShelfLocation treats
                    // them the same way.
                    IsShelfLocationFromDriverDelivery = true;
                }
                else
                {
                    // Default branch for the remaining flows. Labelless return, pre-label PPATN
                    // return and returns EATN flags are read independently and may all be true
                    // together. RunValidation checks IsLabellessReturn before it looks at the
                    // returns title.
                    IsLabellessReturn = mBundle.GetBoolean("IS_LABELLESS_RETURN");
                    IsPrelabel_Ppatn_Returns_Package = mBundle.GetBoolean("IS_RETURNS_PRELABEL_PPATN");

                    if (IsPrelabel_Ppatn_Returns_Package)
                    {
                        // A malformed list is logged and replaced by null, so scanning still goes
                        // ahead, just without the already-scanned check in
                        // ValidateLabellessPrelabelBarcode.
                        try
                        {
                            var packagelist = mBundle.GetString("RETURNS_PRELABEL_PPATN_LIST");
                            if (!string.IsNullOrEmpty(packagelist))
                            {
                                ConsolidatedPrelabelPpatnPackageListInCurrentSession = UtilityHelper.Deserialize<List<string>>(packagelist);
                            }
                        }
                        catch (Exception ex)
                        {
                            ConsolidatedPrelabelPpatnPackageListInCurrentSession = null;
                            App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, $"ScanActivity->Oncreate: ConsolidatedPrelabelPpatnPackageListInCurrentSession error{ex.StackTrace}");
                        }
                    }

                    IsReturnsEatnPackage = mBundle.GetBoolean("IS_RETURNS_EATN");

                    if (IsReturnsEatnPackage)
                    {
                        // Same pattern: on failure the list is null, and the duplicate EATN checks
                        // in ValidateBarcode are skipped.
                        try
                        {
                            var packagelist = mBundle.GetString("RETURNS_PROCESSED_EATN_LIST");
                            if (!string.IsNullOrEmpty(packagelist))
                            {
                                ReturnsEatnPackagesList = UtilityHelper.Deserialize<List<EATNPackageDtls>>(packagelist);
                            }
                        }
                        catch (Exception ex)
                        {
                            ReturnsEatnPackagesList = null;
                            App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, $"ScanActivity->Oncreate: ReturnsEatnPackagesList error{ex.StackTrace}");
                        }
                    }

                    // Earlier scans for returns and the other default flows, unioned with new
                    // scans in ValidateBarcode.
                    String objString = mBundle.GetString("SCAN_LIST") ?? String.Empty;
                    if (objString != null && objString != String.Empty)
                    {
                        o_ExistingPackages = UtilityHelper.Deserialize<List<ScanDetails>>(objString);
                    }
                }

                // A bundle without TITLE gets the literal "Smart Scan" as its title, and routing
                // later compares this text with resource strings.
                mViewTitle = mBundle.GetString("TITLE") ?? "Smart Scan";
            }
            // Logged only when the bundle carried a barcode; the request code prints with two
            // digits.
            if (!string.IsNullOrEmpty(barcode))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, string.Format("BuiltInScanner --> BuiltInScanner() --> Barcode- {0} --> RequestCode - {1} --> ViewTitle -->{2}", barcode, mRequestCode.ToString("D2"), mViewTitle));
            }
        }

        /// <summary>
        /// To run RunValidation 
        /// </summary>
        /// <param name="barcode">Barcode</param>
        /// <returns>Returns validation result</returns>
        public DALSALOR.AccessPoint.RetailApp.Droid.Activity.BuiltInScanValidationResult RunValidation(string barcode, bool isConsolidatedReturns = false)
        {
            // Entry point for one scan. It normalises the barcode, restarts the analysis timer,
            // hands the barcode to the Validate method chosen by the mode flags, and for modes
            // that do not build their own intent turns scannedPackageList into the result through
            // NaviageToScannedView. Every whitespace character is removed, inner ones included, so
            // " 1Z 999 12 " becomes "1Z99912".
            if (!string.IsNullOrEmpty(barcode))
            {
                barcode = new string(barcode.Where(c => !Char.IsWhiteSpace(c)).ToArray());
            }
            // The null checks only guard the log text; a null barcode is handled just below.
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, string.Format("BuiltInScanner --> RunValidation --> Barcode - {0}; RequestCode - {1}",
                barcode != null ? barcode : string.Empty,
                mRequestCode.ToString("D2") != null ? mRequestCode.ToString("D2") : string.Empty));
            // Null, empty or all-whitespace input ends here with a toast and Result Canceled. The
            // timer and the package lists are not touched.
            if (string.IsNullOrEmpty(barcode))
            {
                Toast.MakeText(Application.Context, "Scanning Cancelled",
                        ToastLength.Short).Show();
                mScanresult.Result = Result.Canceled;
                return mScanresult;
            }

            /*
               Restart the timer every time there is a scan event
            */
            mAnalysisTimer?.Stop();

            /*Set timer interval*/

            if (mAnalysisTimer == null)
            {
                // The timer is created lazily on the first real scan and reused by later scans on
                // the same instance.
                mAnalysisTimer = new System.Timers.Timer();
                mAnalysisTimer.Interval = SCAN_DELAY_TIME_PERIOD;
            }
            // scannedContent keeps the full scanned text for consolidation data, while barcode may
            // be narrowed to the part after the pipe.
            string scannedContent = barcode;
            // For consolidated returns the code is the second pipe-separated field:
            // "AFNLF|123456789012" gives barcode "123456789012". Content ending in a pipe, such as
            // "ABC|", gives an empty barcode, so no validator runs below and only the finishing
            // step executes.
            if (isConsolidatedReturns && scannedContent.Contains('|'))
            {
                // Return without MOD10
                string[] selectedRB = scannedContent.Split('|');
                barcode = selectedRB[1];
            }
            // Started after the narrowing, whether or not a validator runs afterwards.
            mAnalysisTimer.Start();
            if (barcode != null && barcode != String.Empty)
            {
                ///<summary>
                ///SMartScan
                /// </summary>

                if (mIsFromSmartScan)
                {
                    // Smart scan gets the unsplit content because ValidateSmartScanBarcode narrows
                    // it itself and also passes the full text on for consolidation data.
                    ValidateSmartScanBarcode(scannedContent, isConsolidatedReturns);
                }
                else
                {
                    // Mode priority: PPATN pre-label, labelless return, shipping ticket pre-label,
                    // pickup swap, void scan, tracking number search, shelf location, then the
                    // returns title check. The first true flag wins even when more than one is
                    // set.
                    if (IsEATN_PPATN)
                    {
                        ValidatePPATNBarCode(barcode);
                    }
                    else if (IsLabellessReturn)
                    {
                        ValidateLabellessPrelabelBarcode(barcode);
                    }
                    else if (IsShippingTicketPreLabel)
                    {
                        ValidateShippingTicketPreLabelPackage(barcode);
                    }
                    else if (IsFromPickUpSwap)
                    {
                        ValidatePickUpSwapPackageAndNavigate(barcode);
                    }
                    else if (IsVoidScan)
                    {
                        ValidateVoidScan(barcode);
                    }
                    else if (IsTrackingNumberSearch)
                    {
                        // Tracking search and shelf location set their own intent and return at
                        // once, so the finishing step with NaviageToScannedView does not run for
                        // them.
                        ValidateTrackNo(barcode);
                        return mScanresult;
                    }
                    else if (IsShelfLocationFromDriverDelivery)
                    {
                        ValidateShelfLocation(barcode);
                        return mScanresult;
                    }
                    else
                    {
                        // Routing depends on the localized text of the returns title, so a change
                        // to that resource string changes which validator runs.
                        if (mViewTitle.Equals(mhomeActivity.Resources.GetString(Resource.String.returns)))
                        {
                            if (IsPrelabel_Ppatn_Returns_Package)
                            {
                                ValidateLabellessPrelabelBarcode(barcode);
                            }
                            else
                            {
                                // The BLIND_REROUTE module type is read by ValidateBarcode only
                                // for smart scans, so outside smart scan the title chooses the
                                // scan module instead.
                                ValidateBarcode(barcode, ModuleType.BLIND_REROUTE, isConsolidatedReturns, scannedContent);
                            }
                        }
                        else
                        {
                            ValidateBarcode(barcode, ModuleType.BLIND_REROUTE, isConsolidatedReturns, scannedContent);
                        }
                    }
                }
            }

            // Smart scan builds its intent in AddToSmartScanPickUp, and labelless and pre-label
            // PPATN returns build theirs in ValidateLabellessPrelabelBarcode. Every other mode is
            // finished here.
            if (!(mIsFromSmartScan || IsLabellessReturn || (IsPrelabel_Ppatn_Returns_Package && mViewTitle.Equals(mhomeActivity.Resources.GetString(Resource.String.returns)))))
            {
                while (IsPendingForAlertAction) ;
                // Turns scannedPackageList into the SCAN_LIST intent. It returns early when the
                // list is empty, so intents already set by the pre-label and pickup swap paths are
                // left as they are. Void scans add a package, so their intent is rebuilt here with
                // the same SCAN_VOID_SCAN type.
                NaviageToScannedView();
            }
            // The same instance is returned on every call, so a caller holding an earlier result
            // sees later changes.
            return mScanresult;
        }

        /// <summary>
        /// Classifies the scan through ISmartScanManager, then either fails, returns a shipping
        /// ticket straight to the caller, or validates the code in the module the classification
        /// picked and builds the smart scan intent. The result is stored in mSmartScanData and
        /// travels in SMART_SCAN_RESULT.
        /// </summary>
        public void ValidateSmartScanBarcode(string barcodeContent, bool isConsolidatedReturns)
        {
            /*Retaining fully scanned Content for consolidation data*/

            string scannedbarcode = barcodeContent;
            // Same pipe narrowing as RunValidation; the classifier sees only the field after the
            // pipe, while barcodeContent stays whole.
            if (isConsolidatedReturns && barcodeContent.Contains('|'))
            {
                // Return without MOD10
                string[] selectedRB = barcodeContent.Split('|');
                scannedbarcode = selectedRB[1];
            }
            // A non-empty ErrorMessage marks the barcode as invalid; otherwise BarcodeScanned and
            // ModuleType describe what was scanned.
            mSmartScanData = App.Container.Resolve<ISmartScanManager>().GetSmartScanData(scannedbarcode, isConsolidatedReturns);
            if (!string.IsNullOrEmpty(mSmartScanData.ErrorMessage))
            {
                ///Barcode is invalid
                HandleScanFailureExceptions(mSmartScanData.ErrorMessage);
            }
            else if (mSmartScanData.BarcodeScanned.Type == BarcodeType.ShippingTicketId || mSmartScanData.BarcodeScanned.Type == BarcodeType.NewShippingTicketID)
            {
                ///<summary>
                ///Do the DALSALOR Flow with recieved Barcode(scanned for the first time)
                /// Now result should be navigated to ScanActivity ~ST flow
                /// </summary>
                scannedPackageList = new List<ScanDetails>();
                // Shipping ticket ids skip ValidateBarcode. The list is replaced by a one-entry
                // list with an empty scan type and no carrier, and the classification is added as
                // SMART_SCAN_RESULT next to it.
                scannedPackageList.Add(new ScanDetails()
                {
                    ScanTime = Utility.GetCurrentDateTime(),
                    ScanType = string.Empty,
                    Barcode = mSmartScanData.BarcodeScanned,
                    Carrier = null,
                    DetectedCarriers = null,
                    ConsigneeName = string.Empty
                });
                Intent intent = new Intent();
                intent.PutExtra("SCAN_TYPE", "SCAN_SMART_SCAN");
                intent.PutExtra("SCAN_LIST", UtilityHelper.Serialize(scannedPackageList));
                intent.PutExtra("SMART_SCAN_RESULT", UtilityHelper.Serialize(mSmartScanData));
                mScanresult.Result = Result.Ok;
                mScanresult.Intent = intent;
            }
            else
            {
                // Other types are validated with the classifier's code and module, while the full
                // content is kept for consolidated returns data.
                ValidateBarcode(mSmartScanData.BarcodeScanned.Code, mSmartScanData.ModuleType, isConsolidatedReturns, barcodeContent);
                // Show error here from validate barcode funtions itself.
                if (!IsPendingForAlertAction)
                {
                    // While the transit pickup handling is still marked pending, no intent is
                    // built here; otherwise the accepted packages, if any, become the smart scan
                    // result. Validation errors were already reported inside ValidateBarcode.
                    AddToSmartScanPickUp();
                }
            }
        }

        /// <summary>
        /// Called when the pick up swap package should be constructed for a given Barcode
        /// </summary>
        /// <param name="barcode">Barcode.</param>
        public void ValidatePickUpSwapPackageAndNavigate(string barcode)
        {
            IList<CPPackageData> packageList = new List<CPPackageData>();
            // The swap result is built only when a selected package came in with the bundle;
            // otherwise mScanresult is left untouched.
            if (mSelectedCpPackageData != null)
            {
                // GetValidatedSwapPkg reports its own error and returns null on rejection, so a
                // null here needs no further handling.
                ScanDetails swapPackage = GetValidatedSwapPkg(barcode, packageList, mSelectedCpPackageData);
                if (swapPackage != null)
                {
                    // The replacement is stored on the selected package, and the selected package
                    // itself, not a list, is returned in SCAN_LIST under SCAN_PICK_UP_SWAP.
                    mSelectedCpPackageData.SwappedPackage = swapPackage;
                    Intent intent = new Intent();
                    string strValueToReturn = "";

                    strValueToReturn = UtilityHelper.Serialize(mSelectedCpPackageData);

                    intent.PutExtra("SCAN_TYPE", "SCAN_PICK_UP_SWAP");
                    intent.PutExtra("SCAN_LIST", strValueToReturn);
                    mScanresult.Result = Result.Ok;
                    mScanresult.Intent = intent;
                }
            }
        }

        /// <summary>
        /// Check whether the scanned barcode is valid and into the scan list
        /// </summary>
        /// <param name="scannedBarcode">Scanned barcode</param>
        public void ValidateBarcode(string scannedBarcode, ModuleType moduleType = ModuleType.N_A, bool isConsolidatedReturns = false, String scannedFullContent = null)
        {
            // General validation path. It picks a ScanModule, validates the barcode against
            // earlier and current scans, then runs module-specific checks that either append to
            // scannedPackageList or report failure. A return without adding leaves mScanresult as
            // it was, unless an error handler set it to Canceled.
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, string.Format("BuiltInScanner --> ValidateBarcode --> Barcode - {0}", scannedBarcode));
            // Both lists are created lazily so the union below, AddScannedPackage and the DAO
            // lookup can rely on them.
            if (scannedPackageList == null)
            {
                scannedPackageList = new List<ScanDetails>();
            }

            if (o_ExistingPackages == null)
            {
                o_ExistingPackages = new List<ScanDetails>();
            }
            // Earlier scans from the bundle plus those accepted by this instance. Union also drops
            // items that ScanDetails equality treats as the same.
            var allscannedPackages = o_ExistingPackages.Union(scannedPackageList).ToList();
            // Becomes true only for an AFNLF label with a 12-character code in the configured
            // country where the access point can print. It then rules out every offline fallback
            // further down.
            bool isPrintNecessary = false;
            if (isConsolidatedReturns)
            {
                //Check if AP supports consolidation and Printing for Non US countries
                var oApDetails = Utility.GetAccessPointDetails();
                // When access point details are unavailable, neither branch runs and the
                // consolidated scan proceeds without these checks.
                if (oApDetails != null && !oApDetails.IsConsolidationReturnsSupported)
                {
                    mhomeActivity.Show_ToastMessage(Android.App.Application.Context.Resources.GetString(Resource.String.this_ap_does_not_support), true, 0);
                    App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "This AP doesn't support Consolidated Returns");
                    return;
                }
                else if (oApDetails != null && oApDetails.IsConsolidationReturnsSupported)
                {

                    // In the configured country an access point that cannot print cannot take
                    // consolidated returns: an alert is queued and the scan stops without any
                    // change to the result.
                    if (!Utility.IsAPSupportsPrinting() && Utility.GetAccessPointDetails().CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase))
                    {
                        // Android views must be touched on the UI thread, so the dialog is built
                        // inside RunOnUiThread. The scanner stays disabled until the OK button
                        // re-enables it.
                        mhomeActivity.RunOnUiThread(() =>
                        {
                            mhomeActivity.DisableScannerDevice();
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(mhomeActivity);
                            mAlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                            String mPrintSupportErrorMsg = Android.App.Application.Context.Resources.GetString(Resource.String.this_ap_do_not_support_printing);
                            mAlertDialog.SetupHTMLFormattedText(mPrintSupportErrorMsg);
                            mAlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok),
                                (senderAlert, args) =>
                                {
                                    mAlertDialog.Dismiss();
                                    mhomeActivity.EnableScannerDevice();
                                });
                            mAlertDialog.Create();
                            mAlertDialog.Show();
                        });
                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "This AP doesn't supports printing. Stops the flow here by showing alert to the user");

                        return;
                    }
                    else if (Utility.IsAPSupportsPrinting() && Utility.GetAccessPointDetails().CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase))
                    {
                        // Return Barcode will always contain | and barcode will be prior to | 
                        if (scannedFullContent.Contains('|'))
                        {
                            // Example: "afnlf |ABCDEFGHIJKL" splits into a prefix that trims and
                            // upper-cases to "AFNLF" and a 12-character second field, so
                            // scannedBarcode becomes "ABCDEFGHIJKL" and printing is required. A
                            // second field of 11 or 13 characters keeps the earlier barcode and
                            // leaves printing off.
                            string[] selectedRB = scannedFullContent.Split('|');
                            if (selectedRB.Length > 1 &&
                                selectedRB[0].Trim().ToUpper() == "AFNLF"
                                && selectedRB[1].Trim().Length == 12)
                            {
                                scannedBarcode = selectedRB[1].Trim();
                                isPrintNecessary = true;
                            }
                        }
                    }
                }
            }

            using (IBarcodeValidator validator = App.Container.Resolve<IBarcodeValidator>())
            {
                // The module stays NONE unless one of the rules below matches.
                ScanModule mCurrentScanModule = ScanModule.NONE;
                if (mIsFromSmartScan)
                {
                    /*Set the scan module for order , smartscan should work for all the modules*/
                    switch (moduleType)
                    {
                        // Smart scan maps the classifier's ModuleType one to one. Other module
                        // types, such as N_A, keep NONE.
                        case ModuleType.INSTORE_PICKUP:
                            {
                                mCurrentScanModule = ScanModule.PICKUP;
                                break;
                            }
                        case ModuleType.BLIND_REROUTE:
                            {
                                mCurrentScanModule = ScanModule.REROUTE;
                                break;
                            }
                        case ModuleType.CASHLESS_RETURNS:
                            {
                                mCurrentScanModule = ScanModule.RETURNS;
                                break;
                            }
                        case ModuleType.INVENTORY:
                            {
                                mCurrentScanModule = ScanModule.INVENTORY;
                                break;
                            }
                        case ModuleType.TRANSIT:
                            {
                                mCurrentScanModule = ScanModule.TRANSIT;
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
                else
                {
                    // Outside smart scan the title decides, in this order: pickup, returns,
                    // consolidated returns (or the isConsolidatedReturns argument), consolidated
                    // returns refund, consolidate. A returns title wins over a consolidated
                    // request because it is tested first.
                    if (!string.IsNullOrEmpty(mViewTitle) && mViewTitle == Application.Context.Resources.GetString(Resource.String.pickup_header))
                    {
                        mCurrentScanModule = ScanModule.PICKUP;
                    }
                    else if (!string.IsNullOrEmpty(mViewTitle) && mViewTitle == Application.Context.Resources.GetString(Resource.String.returns))
                    {
                        mCurrentScanModule = ScanModule.RETURNS;
                    }
                    else if (isConsolidatedReturns || (!string.IsNullOrEmpty(mViewTitle) && mViewTitle == Application.Context.Resources.GetString(Resource.String.consolidatedreturns_header)))
                    {
                        /*consolidation should always perform returns validation. Hence check if consolidation is implemented and setting REROUTE as default has to be corrected*/
                        isConsolidatedReturns = true;
                        // A matching consolidated title forces isConsolidatedReturns to true, so
                        // the validator below applies consolidated rules even when the caller
                        // passed false.
                        mCurrentScanModule = ScanModule.CONSOLIDATED_RETURNS;
                    }
                    else if (!string.IsNullOrEmpty(mViewTitle) && mViewTitle == Application.Context.Resources.GetString(Resource.String.consolidatedreturnsrefund_header))
                    {
                        mCurrentScanModule = ScanModule.CONSOLIDATED_RETURNS_REFUND;
                    }
                    else if (!string.IsNullOrEmpty(mViewTitle) && mViewTitle == Application.Context.Resources.GetString(Resource.String.consolidate_header))
                    {
                        mCurrentScanModule = ScanModule.NONE;
                    }
                }

                // The type starts as NONE; the validator's BarcodeType is copied onto it later in
                // the consolidated and returns branches.
                BarcodeBase barcode = new BarcodeBase(scannedBarcode, mCurrentScanModule, BarcodeType.NONE, scannedFullContent);
                var strCode = barcode.Code == null ? string.Empty : barcode.Code;
                var scanModule = string.Empty;
                // The module is logged as its integer value rather than its name.
                scanModule = ((int)barcode.ScanModule).ToString("D");
                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, string.Format("Barcodebase --> Barcode - {0} --> ScanModule - {1}", strCode, scanModule));
                // Validation sees the union, so a code already scanned earlier, or accepted
                // earlier by this instance, can be refused as a duplicate.
                var resp = validator.ValidateBarcode(barcode, allscannedPackages, isConsolidatedReturns);
                if (resp.IsValidBarcode)
                {
                    // Modules without a case here, such as NONE, REROUTE and
                    // CONSOLIDATED_RETURNS_REFUND, leave a valid barcode unrecorded: nothing is
                    // added to scannedPackageList for them.
                    switch (mCurrentScanModule)
                    {
                        case ScanModule.CONSOLIDATED_RETURNS:
                            {
                                // The server query uses the full scanned content when there is
                                // one, such as "AFNLF|123456789012", and the bare code otherwise.
                                string barcodeToQuery = barcode.FullScannedContent == null ? barcode.Code : barcode.FullScannedContent;
                                barcode.Type = resp.BarcodeType;
                                ConsolidationPrintData consolidationData = null;
                                var mApDetails = Utility.GetAccessPointDetails();

                                // AFNLF labels are handled only in the configured country;
                                // elsewhere they are refused as an unsupported type. With no
                                // access point details, nothing is added and no alert is shown.
                                if (barcode.Type.Equals(BarcodeType.AFNLF))
                                {
                                    if (mApDetails != null)
                                    {
                                        if (mApDetails.CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            #region Online/Offline Flow

                                            try
                                            {
                                                // When the manager cannot be resolved the try block
                                                // does nothing, and the package is still added below
                                                // with null consolidation data.
                                                var _consolidateManager = App.Container.Resolve<IConsolidationManager>();

                                                if (_consolidateManager != null)
                                                {
                                                    var networkHelper = App.Container.Resolve<INetworkHelper>();

                                                    // Online, the server validates the return. Offline,
                                                    // the package is recorded with IsOffline set, unless
                                                    // printing is required, in which case the scan
                                                    // stops.
                                                    if (networkHelper != null && networkHelper.IsNetworkAvailable())
                                                    {
                                                        /*Code for Online flow*/
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Network is available. Proceeding with online flow");

                                                        // Progress is shown and the scanner disabled while
                                                        // the blocking API call below runs.
                                                        mhomeActivity.RunOnUiThread(() =>
                                                        {
                                                            mhomeActivity?.DisableScannerDevice();
                                                            mhomeActivity?.ProgressDialog.SetMessage(mhomeActivity.Resources.GetString(Resource.String.validating_package));
                                                            mhomeActivity?.ProgressDialog.SetCancelable(false);
                                                            mhomeActivity?.ProgressDialog.Show();
                                                        });

                                                        bool validationSuccess = false;
                                                        // RMA_VALIDATION call with the full content and the
                                                        // printing flag; the remaining arguments are null or
                                                        // false.
                                                        var validationResponse = _consolidateManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_VALIDATION, barcodeToQuery, null, isPrintNecessary, null, null, false, null);

                                                        if (validationResponse != null && validationResponse.IsSuccessResponse)
                                                        {
                                                            validationSuccess = true;
                                                        }

                                                        if (validationSuccess)
                                                        {
                                                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Package validation is success. Proceeding with online flow");
                                                            /* Return Barcode will always contain | and barcode will be prior to | 
                                                              * check for the SCAN_ENGINE_RETURN_FORMAT from the .config, compare against selectedBarcode[0] as 
                                                              * SCAN_ENGINE_RETURN_FORMAT = AFN (Labelless Return EATN Barcode) only
                                                              * check for the AP within Puerto Rico
                                                              */

                                                            consolidationData = new ConsolidationPrintData { IsOffline = false, Response = validationResponse };

                                                            // Partial success is recorded on the consolidation
                                                            // data; the package is added either way.
                                                            if (validationResponse.IsPartialSucess)
                                                            {
                                                                consolidationData.IsPartialSuccess = true;
                                                                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Package validation is partial success. User can choose to print package");
                                                            }
                                                        }
                                                        else if (Utility.WhiteListErrors.DoNotRetryErrors.Any(x => x.Code.Equals(validationResponse.ErrorCode)) || validationResponse.ErrorCode.Equals("11112"))
                                                        {
                                                            /*Donot allow offline,Throw customized error messages*/
                                                            if (isPrintNecessary)
                                                            {
                                                                // Do-not-retry codes and code 11112 block the
                                                                // offline fallback only when printing is required:
                                                                // then the generic application error is shown and
                                                                // nothing is added. Without printing, the package
                                                                // continues as an offline record.
                                                                mhomeActivity.RunOnUiThread(() =>
                                                                {
                                                                    mhomeActivity?.ProgressDialog.Dismiss();
                                                                    mhomeActivity?.EnableScannerDevice();
                                                                    var errMsg = Utility.GetApplicationExceptionMessage();
                                                                    CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                                    AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                                    AlertDialog.SetupMessage(errMsg);
                                                                    AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                                    {
                                                                        AlertDialog.Dismiss();
                                                                        mhomeActivity.EnableScannerDevice();
                                                                    });
                                                                    AlertDialog.Create();
                                                                    AlertDialog.Show();
                                                                });
                                                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "Package validation failed due to [99999- System unavailable error/TimeOut]. Stops flow");
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "Package validation failed due to [99999- System unavailable error/TimeOut]. Proceeding with offline flow");
                                                                consolidationData = new ConsolidationPrintData() { IsOffline = true };
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Code 11111 stops the scan whether or not printing
                                                            // is required; here the scanner is re-enabled from
                                                            // the OK button.
                                                            if (validationResponse.ErrorCode.Equals("11111"))
                                                            {
                                                                mhomeActivity.RunOnUiThread(() =>
                                                                {
                                                                    mhomeActivity?.ProgressDialog.Dismiss();
                                                                    var errMsg = Utility.GetApplicationExceptionMessage();
                                                                    CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                                    AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                                    AlertDialog.SetupMessage(errMsg);
                                                                    AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                                    {
                                                                        AlertDialog.Dismiss();
                                                                        mhomeActivity.EnableScannerDevice();
                                                                    });
                                                                    AlertDialog.Create();
                                                                    AlertDialog.Show();
                                                                });
                                                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "Package validation failed due to code- " + validationResponse.ErrorCode
                                                                    + validationResponse.ErrorMessage + " stops the flow");
                                                                return;
                                                            }
                                                            else
                                                            {
                                                                /* Donot allow offline
                                                                   Throw customized error messages
                                                                   99999- System unavailable error/TimeOut
                                                                   Specific Error Codes for validation failure(11111,11112,11113) 
                                                                   Specific Error Codes for processing failure(20001,20002)*/

                                                                var ballonErrMsg = Utility.GetCustomizedErrorMessageForRESTAPI(validationResponse.ErrorCode, validationResponse.ErrorMessage, Application.Context.Resources.GetString(Resource.String.processing_failure_err_msg));

                                                                // Any other failure code stops the scan with a
                                                                // message built from the code, the server text and
                                                                // processing_failure_err_msg.
                                                                mhomeActivity.RunOnUiThread(() =>
                                                                {
                                                                    mhomeActivity?.ProgressDialog.Dismiss();
                                                                    mhomeActivity?.EnableScannerDevice();
                                                                    CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                                    AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                                    AlertDialog.SetupMessage(ballonErrMsg);
                                                                    AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                                    {
                                                                        AlertDialog.Dismiss();
                                                                        mhomeActivity.EnableScannerDevice();
                                                                    });
                                                                    AlertDialog.Create();
                                                                    AlertDialog.Show();
                                                                });

                                                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "Package validation failed due to " + ballonErrMsg + " stops the flow");

                                                                mhomeActivity.RunOnUiThread(() =>
                                                                {
                                                                    mhomeActivity?.ProgressDialog.Dismiss();
                                                                    mhomeActivity?.EnableScannerDevice();
                                                                });

                                                                return;
                                                            }
                                                        }

                                                        // Reached only on success or on the offline
                                                        // fallback; the progress dialog is cleared before
                                                        // the package is added.
                                                        mhomeActivity.RunOnUiThread(() =>
                                                        {
                                                            mhomeActivity?.ProgressDialog.Dismiss();
                                                            mhomeActivity?.EnableScannerDevice();
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // A label that needs printing is refused offline
                                                        // with err_do_not_process; other labels become
                                                        // offline records.
                                                        if (isPrintNecessary)
                                                        {
                                                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "No network is available. SHow alert and stops the flow");
                                                            var errMsg = Application.Context.Resources.GetString(Resource.String.err_do_not_process);
                                                            HandleScanFailureExceptions(errMsg);
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "No network is available. Proceeding with offline flow");
                                                            consolidationData = new ConsolidationPrintData { IsOffline = true };
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // An exception anywhere in the online or offline
                                                // handling follows the same rule: stop when printing
                                                // is required, otherwise record the package offline.
                                                if (isPrintNecessary)
                                                {
                                                    mhomeActivity.RunOnUiThread(() =>
                                                    {
                                                        mhomeActivity?.ProgressDialog.Dismiss();
                                                        mhomeActivity?.EnableScannerDevice();
                                                        var errMsg = Utility.GetApplicationExceptionMessage();
                                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                        AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                        AlertDialog.SetupMessage(errMsg);
                                                        AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                        {
                                                            AlertDialog.Dismiss();
                                                            mhomeActivity.EnableScannerDevice();
                                                        });
                                                        AlertDialog.Create();
                                                        AlertDialog.Show();
                                                    });
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex.InnerException, "ValidateBarcode Returns management Failed in BuiltInScanner. SHowing Application alert and stops the flow");
                                                    return;
                                                }
                                                else
                                                {
                                                    consolidationData = new ConsolidationPrintData { IsOffline = true };
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex.InnerException, "ValidateBarcode Returns management Failed in BuiltInScanner. So proceeding with Offline flow");
                                                }
                                            }

                                            // consolidationData here is online (possibly partial),
                                            // offline, or null when the manager was unavailable.
                                            AddScannedPackage(barcode, resp, mCurrentScanModule, consolidationData);
                                            #endregion Online/Offline Flow
                                        }
                                        else
                                        {
                                            // AFNLF outside the configured country is refused with
                                            // err_unsupported_barcode_type; the device alert plays
                                            // and the scanner is disabled until OK.
                                            var errMsg = Application.Context.Resources.GetString(Resource.String.err_unsupported_barcode_type);
                                            mhomeActivity.RunOnUiThread(() =>
                                            {
                                                UtilityHelper.PlayDeviceAlert();
                                                CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                AlertDialog.SetupMessage(errMsg);
                                                AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                {
                                                    AlertDialog.Dismiss();
                                                    mhomeActivity.EnableScannerDevice();
                                                });
                                                AlertDialog.Create();
                                                AlertDialog.Show();
                                                mhomeActivity.DisableScannerDevice();
                                            });
                                        }
                                    }
                                }
                                else if (barcode.Type == BarcodeType.EATN)
                                {
                                    // Consolidated EATN returns are the mirror image of AFNLF:
                                    // accepted only outside the configured country, and only
                                    // online.
                                    if (mApDetails != null)
                                    {
                                        if (!mApDetails.CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            #region Returns EATN in Consolidated Returns
                                            // Refuses an EATN code already processed in this
                                            // session before any network call is made.
                                            if (ReturnsEatnPackagesList != null && ReturnsEatnPackagesList.Count > 0)
                                            {
                                                var mEatnExistingList = ReturnsEatnPackagesList.Select(x => x.Barcode.Code).ToList();
                                                if (mEatnExistingList != null && mEatnExistingList.Count > 0 && mEatnExistingList.Contains(barcode.Code))
                                                {
                                                    mhomeActivity.RunOnUiThread(() =>
                                                    {
                                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                        AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                        AlertDialog.SetupMessage(Android.App.Application.Context.Resources.GetString(Resource.String.Returns_duplicate_EATN_label));
                                                        AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                        {
                                                            AlertDialog.Dismiss();
                                                            mhomeActivity.EnableScannerDevice();
                                                        });
                                                        AlertDialog.Create();
                                                        AlertDialog.Show();
                                                        mhomeActivity.DisableScannerDevice();
                                                    });
                                                    return;
                                                }
                                            }

                                            var networkHelper = App.Container.Resolve<INetworkHelper>();
                                            // A null helper counts as no network here, unlike the
                                            // PPATN branch below, where a null helper counts as
                                            // online.
                                            if (networkHelper != null && networkHelper.IsNetworkAvailable())
                                            {
                                                using (ICustomerDropOffManager _customerDropOffManager = App.Container.Resolve<ICustomerDropOffManager>())
                                                {
                                                    try
                                                    {
                                                        mhomeActivity.RunOnUiThread(() =>
                                                        {
                                                            mhomeActivity?.ProgressDialog.SetMessage(mhomeActivity.Resources.GetString(Resource.String.validating_package));
                                                            mhomeActivity?.ProgressDialog.SetCancelable(false);
                                                            mhomeActivity?.ProgressDialog.Show();
                                                            mhomeActivity?.DisableScannerDevice();
                                                        });

                                                        // Minimal record for the download: only scan time,
                                                        // scan type and barcode are set.
                                                        var eATNPackage = new ScanDetails()
                                                        {
                                                            ScanTime = Utility.GetCurrentDateTime(),
                                                            ScanType = Utility.GetScanTypeCode(mCurrentScanModule),
                                                            Barcode = barcode,
                                                            Carrier = null,
                                                            DetectedCarriers = null,
                                                            ShelfLocation = null,
                                                            ConsigneeName = null
                                                        };
                                                        // Kept in a field because the intent builders
                                                        // serialize its EATNDetails later.
                                                        mPackageInfoResp = _customerDropOffManager.DownloadEATNPackage(eATNPackage);
                                                        if (mPackageInfoResp != null && mPackageInfoResp.IsSuccessResponse)
                                                        {
                                                            var mEATNDetails = Utility.GetAccessPointDetails();
                                                            // The access point must still support consolidated
                                                            // returns and sit outside the configured country;
                                                            // otherwise the return is refused with
                                                            // accesspoint_unable_to_process_return_shortly.
                                                            if (mEATNDetails != null && mEATNDetails.IsConsolidationReturnsSupported &&
                                                                 mEATNDetails.CountryCode != App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"))
                                                            {
                                                                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "AP is returns enabled and country is non-US. Proceeds with shipper match");

                                                                /* Proceed with shipper number checking(comparing final 6 digits of ordernumber) for outside US,VI,PR(ODD).
                                                                    * This has to be done online as we are not doing offline EATN
                                                                    * Return Barcode will always contain | and barcode will be prior to | 
                                                                    * check for the SCAN_ENGINE_RETURN_FORMAT from the .config, compare against selectedBarcode[0] as SCAN_ENGINE_RETURN_FORMAT = AFN (Labelless Return EATN Barcode) only
                                                                    * check for the AP outside PR*/

                                                                var EATNPackageResp = Utility.IsShipperNumberMatchFoundInTrackingNumber(mPackageInfoResp.EATNDetails.ppATNPackages[0].TrackingNo, ShipperMatchType.RETURNS);

                                                                // The shipper number is matched against the tracking
                                                                // number of the first package in the EATN details. A
                                                                // match adds the package with the download attached;
                                                                // a mismatch refuses it with an alert.
                                                                if (EATNPackageResp)
                                                                {
                                                                    consolidationData = new ConsolidationPrintData { IsOffline = false, PackageInfoResp = mPackageInfoResp };
                                                                    AddScannedPackage(barcode, resp, mCurrentScanModule, consolidationData);
                                                                }
                                                                else
                                                                {
                                                                    App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Shipper match failed. Shows failure alert");

                                                                    var errMsg = Application.Context.Resources.GetString(Resource.String.accesspoint_unable_to_process_return_shortly);

                                                                    mhomeActivity.RunOnUiThread(() =>
                                                                    {
                                                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                                        AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                                        AlertDialog.SetupMessage(errMsg);
                                                                        AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                                        {
                                                                            AlertDialog.Dismiss();
                                                                            mhomeActivity.EnableScannerDevice();
                                                                        });
                                                                        AlertDialog.Create();
                                                                        AlertDialog.Show();
                                                                        mhomeActivity.DisableScannerDevice();
                                                                    });
                                                                }
                                                            }
                                                            else
                                                            {
                                                                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "AP is NOT returns enabled or country is US. Shows failure alert");

                                                                var errMsg = Application.Context.Resources.GetString(Resource.String.accesspoint_unable_to_process_return_shortly);
                                                                mhomeActivity.RunOnUiThread(() =>
                                                                {
                                                                    UtilityHelper.PlayDeviceAlert();
                                                                    CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                                    AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                                    AlertDialog.SetupMessage(errMsg);
                                                                    AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                                    {
                                                                        AlertDialog.Dismiss();
                                                                        mhomeActivity.EnableScannerDevice();
                                                                    });
                                                                    AlertDialog.Create();
                                                                    AlertDialog.Show();
                                                                    mhomeActivity.DisableScannerDevice();
                                                                });
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Download failed: the server's error text is shown
                                                            // and the package is not added.
                                                            mhomeActivity.RunOnUiThread(() =>
                                                            {
                                                                CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                                AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                                AlertDialog.SetupMessage(mPackageInfoResp.ErrorMessage);
                                                                AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                                {
                                                                    AlertDialog.Dismiss();
                                                                    mhomeActivity.EnableScannerDevice();
                                                                });
                                                                AlertDialog.Create();
                                                                AlertDialog.Show();
                                                                mhomeActivity.DisableScannerDevice();
                                                            });
                                                        }
                                                        // Queued after any alert, so the progress dialog
                                                        // closes whether the download succeeded or not.
                                                        mhomeActivity.RunOnUiThread(() =>
                                                        {
                                                            mhomeActivity?.ProgressDialog.Dismiss();
                                                            mhomeActivity?.EnableScannerDevice();
                                                        });
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // An exception is logged, the progress dialog
                                                        // cleared and the generic application message shown;
                                                        // nothing is added.
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateBarcode eATN Failed in ScanActivity");
                                                        mhomeActivity.RunOnUiThread(() =>
                                                        {
                                                            mhomeActivity?.ProgressDialog.Dismiss();
                                                            mhomeActivity?.EnableScannerDevice();
                                                        });
                                                        HandleScanFailureExceptions(Utility.GetApplicationExceptionMessage());
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Offline EATN is refused outright with
                                                // calling_failure_err_msg.
                                                var errMsg = Application.Context.Resources.GetString(Resource.String.calling_failure_err_msg);
                                                HandleScanFailureExceptions(errMsg);
                                                return;
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            // EATN in the configured country is refused as an
                                            // unsupported type.
                                            var errMsg = Application.Context.Resources.GetString(Resource.String.err_unsupported_barcode_type);
                                            HandleScanFailureExceptions(errMsg);
                                        }
                                    }
                                }
                                else
                                {
                                    // Consolidated returns accept only the AFNLF and EATN types.
                                    var errMsg = Application.Context.Resources.GetString(Resource.String.err_unsupported_barcode_type);
                                    HandleScanFailureExceptions(errMsg);
                                }
                                // The consolidated case ends here in every outcome.
                                return;
                            }
                        case ScanModule.PICKUP:
                            {
                                string scanErrRes;
                                // Pickup refuses a package already held as a customer drop-off,
                                // with its code put into the {Tracking_No} placeholder, and one
                                // recorded as invalid, with the code on a new line. Anything else
                                // is added directly.
                                if (IsPackageAlreadyInventoryAsDropoff(barcode))
                                {
                                    scanErrRes = Application.Context.GetString(Resource.String.package_already_inentory_as_dropoff)
                                                 .Replace("{Tracking_No}", barcode.Code);
                                    HandleScanFailureExceptions(scanErrRes);
                                    return;
                                }
                                else if (IsPackageAlreadyInventoryAsInvalid(barcode))
                                {
                                    scanErrRes = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP") + "\n" + barcode.Code;
                                    HandleScanFailureExceptions(scanErrRes);
                                    return;
                                }
                                else
                                {
                                    AddScannedPackage(barcode, resp, mCurrentScanModule);
                                    return;
                                }
                            }
                        case ScanModule.RETURNS:
                            {
                                // Returns take the type found by the validator before the mixing
                                // rule and the type branches below read it.
                                barcode.Type = resp.BarcodeType;
                                if (allscannedPackages != null && allscannedPackages.Count > 0)
                                {
                                    // The first earlier scan, or the first current one when there
                                    // are none, sets the session type. After an EATN, PPATN or
                                    // IMPB package a plain tracking number is refused unless it
                                    // starts with 1Z in any case: with PPATN first, "1zABC" passes
                                    // while "XY123" gets err_multi_pkg_eaten_notallowed, or
                                    // err_multi_pkg_consg_notallowed when IMPB came first.
                                    BarcodeType allpkgType = allscannedPackages.FirstOrDefault().Barcode.Type;
                                    if ((allpkgType == BarcodeType.EATN || allpkgType == BarcodeType.PPATN || allpkgType == BarcodeType.IMPB) && (barcode.Type == BarcodeType.TrackingNumber))
                                    {
                                        //allow for 1Z eaten
                                        if (barcode.Code != null && barcode.Code.ToUpper().StartsWith("1Z"))
                                        {
                                            //allow
                                        }
                                        else
                                        {
                                            mhomeActivity.RunOnUiThread(() =>
                                            {
                                                UtilityHelper.PlayDeviceAlert();
                                                CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                AlertDialog.SetupTitle(Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                AlertDialog.SetupMessage(allpkgType == BarcodeType.IMPB ? Application.Context.Resources.GetString(Resource.String.err_multi_pkg_consg_notallowed) : Application.Context.Resources.GetString(Resource.String.err_multi_pkg_eaten_notallowed));
                                                AlertDialog.SetupPositiveButton(Application.Context.Resources.GetString(Resource.String.ok),
                                                    (senderAlert, args) =>
                                                    {
                                                        AlertDialog.Dismiss();
                                                        mhomeActivity.EnableScannerDevice();
                                                    });
                                                AlertDialog.Create();
                                                AlertDialog.Show();
                                                mhomeActivity.DisableScannerDevice();
                                            });
                                            return;
                                        }
                                    }
                                }

                                // Returns EATN needs the network for the download; offline it is
                                // refused with calling_failure_err_msg.
                                if (barcode.Type == BarcodeType.EATN)
                                {
                                    var networkHelper = App.Container.Resolve<INetworkHelper>();
                                    if (networkHelper != null && networkHelper.IsNetworkAvailable())
                                    {
                                        using (ICustomerDropOffManager _customerDropOffManager = App.Container.Resolve<ICustomerDropOffManager>())
                                        {
                                            #region Returns EATN Code for POC

                                            try
                                            {
                                                // The duplicate check runs only in the returns EATN
                                                // flow, only online, and only against the list
                                                // passed in the bundle.
                                                if (IsReturnsEatnPackage)
                                                {
                                                    if (ReturnsEatnPackagesList != null && ReturnsEatnPackagesList.Count > 0)
                                                    {
                                                        var mEatnExistingList = ReturnsEatnPackagesList.Select(x => x.Barcode.Code).ToList();
                                                        if (mEatnExistingList != null && mEatnExistingList.Count > 0 && mEatnExistingList.Contains(barcode.Code))
                                                        {
                                                            mhomeActivity.RunOnUiThread(() =>
                                                            {
                                                                CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                                AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                                AlertDialog.SetupMessage(Android.App.Application.Context.Resources.GetString(Resource.String.Returns_duplicate_EATN_label));
                                                                AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                                {
                                                                    AlertDialog.Dismiss();
                                                                    mhomeActivity.EnableScannerDevice();
                                                                });
                                                                AlertDialog.Create();
                                                                AlertDialog.Show();
                                                                mhomeActivity.DisableScannerDevice();
                                                            });

                                                            return;
                                                        }
                                                    }
                                                }

                                                mhomeActivity.RunOnUiThread(() =>
                                                {
                                                    mhomeActivity?.ProgressDialog.SetMessage(mhomeActivity.Resources.GetString(Resource.String.validating_package));
                                                    mhomeActivity?.ProgressDialog.SetCancelable(false);
                                                    mhomeActivity?.ProgressDialog.Show();
                                                    mhomeActivity?.DisableScannerDevice();
                                                });

                                                var eATNPackage = new ScanDetails()
                                                {
                                                    ScanTime = Utility.GetCurrentDateTime(),
                                                    ScanType = Utility.GetScanTypeCode(mCurrentScanModule),
                                                    Barcode = barcode,
                                                    Carrier = null,
                                                    DetectedCarriers = null,
                                                    ShelfLocation = null,
                                                    ConsigneeName = null
                                                };

                                                mPackageInfoResp = _customerDropOffManager.DownloadEATNPackage(eATNPackage);
                                                if (mPackageInfoResp != null && mPackageInfoResp.IsSuccessResponse)
                                                {
                                                    /* Proceed with shipper number checking(comparing final 6 digits of ordernumber) for outside US,VI,PR(ODD).
                                                    * This has to be done online as we are not doing offline EATN
                                                    * Return Barcode will always contain | and barcode will be prior to | 
                                                    * check for the SCAN_ENGINE_RETURN_FORMAT from the .config, compare against selectedBarcode[0] as SCAN_ENGINE_RETURN_FORMAT = AFN (Labelless Return EATN Barcode) only
                                                    * check for the AP outside PR
                                                    */
                                                    var returnsEatn = Utility.GetReturnEATNInfoIfPresent();
                                                    // When returns EATN info is present, a shipper match
                                                    // attaches the download as consolidation data. With
                                                    // no match, or no info, the package is still added,
                                                    // just without that data.
                                                    if (returnsEatn != null)
                                                    {
                                                        var EATNPackageResp = Utility.IsShipperNumberMatchFoundInTrackingNumber(mPackageInfoResp.EATNDetails.ppATNPackages[0].TrackingNo, ShipperMatchType.RETURNS);

                                                        if (EATNPackageResp)
                                                        {
                                                            var consolidationData = new ConsolidationPrintData { IsOffline = false, PackageInfoResp = mPackageInfoResp };
                                                            AddScannedPackage(barcode, resp, mCurrentScanModule, consolidationData);
                                                        }
                                                        else
                                                        {
                                                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Shipper match failed. Proceeds with normal DALSALOR flow");
                                                            AddScannedPackage(barcode, resp, mCurrentScanModule);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "AP is NOT returns enabled or country is US. Proceeds with normal DALSALOR flow.");
                                                        AddScannedPackage(barcode, resp, mCurrentScanModule);
                                                    }
                                                }
                                                else
                                                {
                                                    // A failed download shows the server text, and no
                                                    // package is added.
                                                    mhomeActivity.RunOnUiThread(() =>
                                                    {
                                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                        AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                        AlertDialog.SetupMessage(mPackageInfoResp.ErrorMessage);
                                                        AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                                        {
                                                            AlertDialog.Dismiss();
                                                            mhomeActivity.EnableScannerDevice();
                                                        });
                                                        AlertDialog.Create();
                                                        AlertDialog.Show();
                                                        mhomeActivity.DisableScannerDevice();
                                                    });
                                                }
                                                mhomeActivity.RunOnUiThread(() =>
                                                {
                                                    mhomeActivity?.ProgressDialog.Dismiss();
                                                    mhomeActivity?.EnableScannerDevice();
                                                });

                                            }
                                            catch (Exception ex)
                                            {

                                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateBarcode eATN Failed in ScanActivity");
                                                mhomeActivity.RunOnUiThread(() =>
                                                {
                                                    mhomeActivity?.ProgressDialog.Dismiss();
                                                    mhomeActivity?.EnableScannerDevice();
                                                });
                                                HandleScanFailureExceptions(Utility.GetApplicationExceptionMessage());
                                            }

                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        var errMsg = Application.Context.Resources.GetString(Resource.String.calling_failure_err_msg);
                                        HandleScanFailureExceptions(errMsg);
                                        return;
                                    }
                                }
                                else if (barcode.Type == BarcodeType.PPATN)
                                {
                                    // PPATN returns need the network, though a null helper counts
                                    // as online here. The package is added without any download,
                                    // and NaviageToScannedView serializes the list itself for
                                    // SCAN_PPATN.
                                    var networkHelper = App.Container.Resolve<INetworkHelper>();
                                    if (networkHelper != null && !networkHelper.IsNetworkAvailable())
                                    {
                                        mhomeActivity.RunOnUiThread(() =>
                                        {
                                            CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                            AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.preferences_error));
                                            AlertDialog.SetupMessage(Android.App.Application.Context.Resources.GetString(Resource.String.calling_failure_err_msg));
                                            AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                            {
                                                AlertDialog.Dismiss();
                                                mhomeActivity.EnableScannerDevice();
                                            });
                                            AlertDialog.Create();
                                            AlertDialog.Show();
                                            mhomeActivity.DisableScannerDevice();
                                        });
                                        return;
                                    }
                                    else
                                    {
                                        using (ICustomerDropOffManager _customerDropOffManager = App.Container.Resolve<ICustomerDropOffManager>())
                                        {
                                            #region PPATN Code for POC

                                            try
                                            {
                                                // Exceptions while adding are only logged; the
                                                // result is not changed.
                                                AddScannedPackage(barcode, resp, mCurrentScanModule);
                                                mhomeActivity.RunOnUiThread(() =>
                                                {

                                                });
                                            }
                                            catch (Exception ex)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateBarcode PPATN Failed in ScanActivity");
                                            }

                                            #endregion
                                        }
                                    }
                                }
                                else if (barcode.Type == BarcodeType.ShippingTicketId)
                                {
                                    // Shipping tickets are downloaded, and the response is kept in
                                    // mReRateResp, which becomes the SCAN_LIST value for
                                    // SCAN_SHIPPING_TICKET.
                                    var networkHelper = App.Container.Resolve<INetworkHelper>();
                                    if (networkHelper != null && !networkHelper.IsNetworkAvailable())
                                    {
                                        mhomeActivity.RunOnUiThread(() =>
                                        {
                                            CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                            AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.preferences_error));
                                            AlertDialog.SetupMessage(Android.App.Application.Context.Resources.GetString(Resource.String.calling_failure_err_msg));
                                            AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                                            {
                                                AlertDialog.Dismiss();
                                                mhomeActivity.EnableScannerDevice();
                                            });
                                            AlertDialog.Create();
                                            AlertDialog.Show();
                                            mhomeActivity.DisableScannerDevice();
                                        });
                                        return;
                                    }
                                    else
                                    {
                                        using (IShippingTicketDropOffManager _shippingTicketDropOffManager = App.Container.Resolve<IShippingTicketDropOffManager>())
                                        {
                                            #region ShippingTicket Code for POC

                                            try
                                            {
                                                mhomeActivity.RunOnUiThread(() =>
                                                {
                                                    mhomeActivity?.ProgressDialog.SetMessage(mhomeActivity.Resources.GetString(Resource.String.validating_package));
                                                    mhomeActivity?.ProgressDialog.SetCancelable(false);
                                                    mhomeActivity?.ProgressDialog.Show();
                                                    mhomeActivity?.DisableScannerDevice();
                                                });

                                                var shippingTicketPackage = new ScanDetails()
                                                {
                                                    ScanTime = Utility.GetCurrentDateTime(),
                                                    ScanType = Utility.GetScanTypeCode(mCurrentScanModule),
                                                    Barcode = barcode,
                                                    Carrier = null,
                                                    DetectedCarriers = null,
                                                    ShelfLocation = null,
                                                    ConsigneeName = null
                                                };
                                                mReRateResp = _shippingTicketDropOffManager.DownloadShippingTicket(shippingTicketPackage);

                                                // Only a successful download adds the package.
                                                if (mReRateResp != null && mReRateResp.IsSuccessResponse)
                                                {
                                                    AddScannedPackage(barcode, resp, mCurrentScanModule);
                                                    mhomeActivity.RunOnUiThread(() =>
                                                    {

                                                    });
                                                }
                                                else
                                                {
                                                    mhomeActivity.RunOnUiThread(() =>
                                                    {
                                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(mhomeActivity);
                                                        AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error));
                                                        // Falls back to calling_failure_err_msg when the
                                                        // response is null or carries no message.
                                                        AlertDialog.SetupMessage(mReRateResp != null && !string.IsNullOrEmpty(mReRateResp.ErrorMessage) ? mReRateResp.ErrorMessage : Application.Context.Resources.GetString(Resource.String.calling_failure_err_msg));
                                                        AlertDialog.SetupPositiveButton(Application.Context.Resources.GetString(Resource.String.ok),
                                                            (senderAlert, args) =>
                                                            {
                                                                AlertDialog.Dismiss();
                                                                mhomeActivity.EnableScannerDevice();
                                                            });
                                                        AlertDialog.Create();
                                                        AlertDialog.Show();
                                                        mhomeActivity.DisableScannerDevice();
                                                    });
                                                }
                                                mhomeActivity.RunOnUiThread(() =>
                                                {
                                                    mhomeActivity?.ProgressDialog.Dismiss();
                                                    mhomeActivity?.EnableScannerDevice();
                                                });

                                            }
                                            catch (Exception ex)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateBarcode ShippingTicketID Failed in ScanActivity");
                                                mhomeActivity.RunOnUiThread(() =>
                                                {
                                                    mhomeActivity?.ProgressDialog.Dismiss();
                                                    mhomeActivity?.EnableScannerDevice();
                                                });
                                                HandleScanFailureExceptions(Utility.GetApplicationExceptionMessage());
                                            }

                                            #endregion
                                        }
                                    }
                                }
                                else
                                {
                                    /*Below barcode flow is for items scanned outside US*/
                                    mhomeActivity.RunOnUiThread(() =>
                                    {
                                        /*Once user input barcode for non us update the local inventory save in local storage*/
                                        AddScannedPackage(barcode, resp, mCurrentScanModule);
                                        // Activity.RunOnUiThread runs the action at once on the UI
                                        // thread and posts it otherwise, so when ValidateBarcode
                                        // runs on a worker thread the package above is added after
                                        // this method has returned. For smart scan the intent is
                                        // built in the same UI action, right after the add.
                                        if (mIsFromSmartScan)
                                        {
                                            AddToSmartScanPickUp();
                                        }
                                        mhomeActivity.RunOnUiThread(() => { });
                                    });
                                    // break leaves the switch, which ends the method just as
                                    // return does.
                                    break;
                                }
                                return;
                            }
                        // Transit handling, reached only from smart scan, adds the package to the
                        // pickup list after an optional real-time lookup, holding
                        // IsPendingForAlertAction true while it decides.
                        case ScanModule.TRANSIT:
                            {
                                var mNetworkHelper = App.Container.Resolve<INetworkHelper>();
                                try
                                {
                                    // Inventory supplies shelf location and consignee when the
                                    // package is known; otherwise both are empty strings. Carrier
                                    // is set only when exactly one carrier was detected.
                                    var oInventory = App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(barcode.Code);
                                    ScanDetails oScanDetail = new ScanDetails()
                                    {
                                        ScanTime = Utility.GetCurrentDateTime(),
                                        ScanType = Utility.GetScanTypeCode(mCurrentScanModule),
                                        Barcode = barcode,
                                        Carrier = resp.DetectedCarriers != null && resp.DetectedCarriers.Count == 1 ? resp.DetectedCarriers.First() : null,
                                        DetectedCarriers = resp.DetectedCarriers,
                                        ShelfLocation = oInventory != null ? oInventory.ShelfLocation : String.Empty,
                                        ConsigneeName = oInventory != null ? oInventory.ConsigneeName : String.Empty,
                                    };

                                    if (mNetworkHelper != null && mNetworkHelper.IsNetworkAvailable())
                                    {
                                        // Utility decides whether this scan needs the real-time
                                        // package lookup.
                                        var doRealTimePackageSearchCall = Utility.ValidatePackageForRealTimeSearchCall(oScanDetail);
                                        if (doRealTimePackageSearchCall)
                                        {
                                            // Progress is shown and the scanner disabled until the
                                            // lookup's continuation clears them.
                                            mhomeActivity.RunOnUiThread(() =>
                                            {
                                                mhomeActivity?.ProgressDialog.SetMessage(mhomeActivity.Resources.GetString(Resource.String.validating_package));
                                                mhomeActivity?.ProgressDialog.SetCancelable(false);
                                                mhomeActivity?.ProgressDialog.Show();
                                                mhomeActivity?.DisableScannerDevice();
                                            });
                                            // When the real-time lookup is needed, it runs on a
                                            // worker thread, and this call waits for its
                                            // continuation, so the package has been added or the
                                            // alert has been queued before RunValidation goes on.
                                            Task.Run(async () => { await Task.Delay(100); App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "APICallLog: RealTimePackageDetails for PickUp Package Start"); App.Container.Resolve<ICustomerPickupManager>().GetRealTimePackageDetails(oScanDetail); }).ContinueWith(t => { 
                                                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "APICallLog: RealTimePackageDetails for PickUp Package End"); 
                                                // This flag is set only inside the continuation, which
                                                // finishes before this call returns.
                                                IsPendingForAlertAction = true; 
                                                // An invalid package gets the pickup-specific
                                                // invalid message through HandleAlertResponse,
                                                // which, unlike HandleScanFailureExceptions, leaves
                                                // Result unchanged.
                                                if (IsPackageAlreadyInventoryAsInvalid(barcode))
                                                {
                                                    mhomeActivity.RunOnUiThread(() =>
                                                    {
                                                        mhomeActivity?.ProgressDialog.Dismiss();
                                                        mhomeActivity?.EnableScannerDevice();
                                                        var scanErrRes = string.Empty;
                                                        scanErrRes = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP_PICKUP");
                                                        // {PhoneNo_Token} is replaced with the help desk
                                                        // number when the message contains it, and the code
                                                        // is appended on a new line.
                                                        if (scanErrRes.Contains("{PhoneNo_Token}"))
                                                        {
                                                            var mSystemImpairedContactNumber = Utility.GetHelpDeskNumber();
                                                            scanErrRes = scanErrRes.Replace("{PhoneNo_Token}", mSystemImpairedContactNumber);
                                                        }
                                                        scanErrRes = scanErrRes + "\n" + barcode.Code;
                                                        HandleAlertResponse(scanErrRes);
                                                    });
                                                }
                                                else
                                                {
                                                    mhomeActivity.RunOnUiThread(() =>
                                                    {
                                                        mhomeActivity?.ProgressDialog.Dismiss();
                                                        mhomeActivity?.EnableScannerDevice();
                                                    });
                                                    // AddTrackingNumberToPickUpScannedPackagesList
                                                    // applies the inbound, EPRA and offline rules before
                                                    // adding.
                                                    AddTrackingNumberToPickUpScannedPackagesList(oScanDetail, resp.DetectedCarriers);
                                                }
                                                IsPendingForAlertAction = false;
                                            }).Wait();
                                        }
                                        else
                                        {
                                            // Without a lookup the same invalid-or-add decision
                                            // runs on this thread.
                                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Real Time Search package call not made as doRealTimePackageSearchCall is False");
                                            IsPendingForAlertAction = true;
                                            if (IsPackageAlreadyInventoryAsInvalid(barcode))
                                            {
                                                mhomeActivity.RunOnUiThread(() =>
                                                {
                                                    var scanErrRes = string.Empty;
                                                    scanErrRes = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP_PICKUP");
                                                    if (scanErrRes.Contains("{PhoneNo_Token}"))
                                                    {
                                                        var mSystemImpairedContactNumber = Utility.GetHelpDeskNumber();
                                                        scanErrRes = scanErrRes.Replace("{PhoneNo_Token}", mSystemImpairedContactNumber);
                                                    }
                                                    scanErrRes = scanErrRes + "\n" + barcode.Code;
                                                    HandleAlertResponse(scanErrRes);
                                                });
                                            }
                                            else
                                            {
                                                AddTrackingNumberToPickUpScannedPackagesList(oScanDetail, resp.DetectedCarriers);
                                            }

                                            Task.Delay(100);
                                            IsPendingForAlertAction = false;
                                        }
                                    }
                                    else
                                    {
                                        // The offline path repeats that decision;
                                        // AddTrackingNumberToPickUpScannedPackagesList then
                                        // applies its own offline refusals.
                                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Offline scenario Search package optimisation");
                                        IsPendingForAlertAction = true;

                                        if (IsPackageAlreadyInventoryAsInvalid(barcode))
                                        {
                                            mhomeActivity.RunOnUiThread(() =>
                                            {
                                                var scanErrRes = string.Empty;
                                                scanErrRes = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP_PICKUP");
                                                if (scanErrRes.Contains("{PhoneNo_Token}"))
                                                {
                                                    var mSystemImpairedContactNumber = Utility.GetHelpDeskNumber();
                                                    scanErrRes = scanErrRes.Replace("{PhoneNo_Token}", mSystemImpairedContactNumber);
                                                }
                                                scanErrRes = scanErrRes + "\n" + barcode.Code;
                                                HandleAlertResponse(scanErrRes);
                                            });
                                        }
                                        else
                                        {
                                            AddTrackingNumberToPickUpScannedPackagesList(oScanDetail, resp.DetectedCarriers);
                                        }

                                        Task.Delay(100);
                                        IsPendingForAlertAction = false;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An exception is only logged; nothing is added and the result
                                    // is not changed.
                                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "Fetching PickUp Packages and update failed in ScanActivity");
                                }
                                return;
                            }
                        case ScanModule.INVENTORY:
                            {
                                /*We already have validations in place. Additional validation need not be added*/
                                AddScannedPackage(barcode, resp, mCurrentScanModule);
                                return;
                            }
                    }
                }
                else
                {
                    // Validator rejection: its localized message is shown and Result becomes
                    // Canceled.
                    HandleScanFailureExceptions(resp.LocalizedErrorMessage);
                }
            }
        }

        /// <summary>
        /// Validates the PPA package id scanned as a Pre Label (either consolidated or non consolidated) and navigates to corresponding response and UI flow
        /// </summary>
        /// <param name="scannedBarcode">Scanned barcode.</param>
        public void ValidatePPATNBarCode(string scannedBarcode)
        {
            // Fills one pre-label slot of an EATN record. The barcode is validated as PPATN in the
            // RETURNS module against the record and slot index. On success the record, not a list,
            // is returned under SCAN_PPATN_PRE_LABEL.
            using (IBarcodeValidator validator = App.Container.Resolve<IBarcodeValidator>())
            {
                ScanModule mCurrentScanModule = ScanModule.RETURNS;

                BarcodeBase barcode = new BarcodeBase(scannedBarcode, mCurrentScanModule, BarcodeType.PPATN, null);

                var resp = validator.ValidatePreLabelPkgID(barcode, PPTNScanPackage, mPrelabelPpatnPos);

                if (resp.IsValidBarcode)
                {
                    try
                    {
                        // The record is updated in place: scan time, the RETURNS scan type code,
                        // and the barcode in the chosen slot.
                        PPTNScanPackage.ScanTime = Utility.GetCurrentDateTime();
                        PPTNScanPackage.ScanType = Utility.GetScanTypeCode(ScanModule.RETURNS);
                        PPTNScanPackage.ppATNPackages[mPrelabelPpatnPos].Barcode = barcode;
                        Intent intent = new Intent();
                        string strValueToReturn = "";

                        strValueToReturn = UtilityHelper.Serialize(PPTNScanPackage);

                        intent.PutExtra("SCAN_TYPE", "SCAN_PPATN_PRE_LABEL");
                        intent.PutExtra("SCAN_LIST", strValueToReturn);
                        mScanresult.Result = Result.Ok;
                        mScanresult.Intent = intent;
                    }
                    catch (Exception ex)
                    {
                        // An exception during the update or serialization is logged and leaves the
                        // result unchanged.
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidatePPATNBarCode Failed in ScanActivity");
                    }
                }
                else
                {
                    HandleScanFailureExceptions(resp.LocalizedErrorMessage);
                }
            }
        }

        /// <summary>
        /// Validates the ShippingTicket package id scanned as a Pre Label and navigates to corresponding response and UI flow
        /// </summary>
        /// <param name="scannedBarcode">Scanned barcode.</param>
        public void ValidateShippingTicketPreLabelPackage(string scannedBarcode)
        {
            // Same shape as ValidatePPATNBarCode, for a shipping ticket: the barcode is validated
            // as ShippingTicketId in the SHIPPING_TICKET module against the ticket and the stored
            // position.
            using (IBarcodeValidator validator = App.Container.Resolve<IBarcodeValidator>())
            {
                ScanModule mCurrentScanModule = ScanModule.SHIPPING_TICKET;

                BarcodeBase barcode = new BarcodeBase(scannedBarcode, mCurrentScanModule, BarcodeType.ShippingTicketId, null);

                var resp = validator.ValidateShippingTicketPreLabelPkgID(barcode, mShippingTicketDetails, mShippingTicketPrelabelPackagePos);

                if (resp.IsValidBarcode)
                {
                    try
                    {
                        // Only the ticket's scan time and the slot's barcode change; the ticket is
                        // then returned whole under SCAN_TYPE_SHIPPING_TICKET_PRE_LABEL.
                        mShippingTicketDetails.ScanTime = Utility.GetCurrentDateTime();
                        mShippingTicketDetails.PreLabelPackages[mShippingTicketPrelabelPackagePos].Barcode = barcode;
                        Intent intent = new Intent();
                        string strValueToReturn = "";

                        strValueToReturn = UtilityHelper.Serialize(mShippingTicketDetails);

                        intent.PutExtra("SCAN_TYPE", "SCAN_TYPE_SHIPPING_TICKET_PRE_LABEL");
                        intent.PutExtra("SCAN_LIST", strValueToReturn);
                        mScanresult.Result = Result.Ok;
                        mScanresult.Intent = intent;
                    }
                    catch (Exception ex)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateShippingTicketPreLabelPackage Failed in ScanActivity");
                    }
                }
                else
                {
                    HandleScanFailureExceptions(resp.LocalizedErrorMessage);
                }
            }
        }

        /// <summary>
        /// Validates the labelless prelabel package and navigates to corresponding response and UI flow
        /// </summary>
        /// <param name="scannedBarcode">Scanned barcode.</param>
        public void ValidateLabellessPrelabelBarcode(string scannedBarcode)
        {
            // Created lazily. Successful calls on the same instance accumulate here, and each
            // result carries the whole list.
            if (scannedPackageList == null)
            {
                scannedPackageList = new List<ScanDetails>();
            }

            using (IBarcodeValidator validator = App.Container.Resolve<IBarcodeValidator>())
            {
                ScanModule mCurrentScanModule = ScanModule.NONE;

                // Labelless return wins over pre-label PPATN when both flags are set; with neither
                // set, the module stays NONE.
                if (IsLabellessReturn)
                {
                    mCurrentScanModule = ScanModule.LABELLESS_RETURNS;
                }
                else if (IsPrelabel_Ppatn_Returns_Package)
                {
                    // Session duplicate check: with "ABC123" in the list, a scan of "abc123" is
                    // upper-cased, matches, and is refused with prelabel_already_scanned.
                    if (ConsolidatedPrelabelPpatnPackageListInCurrentSession != null && ConsolidatedPrelabelPpatnPackageListInCurrentSession.Count > 0 &&
                        ConsolidatedPrelabelPpatnPackageListInCurrentSession.Contains(scannedBarcode.ToUpper()))
                    {
                        HandleScanFailureExceptions(Android.App.Application.Context.Resources.GetString(Resource.String.prelabel_already_scanned));
                        return;
                    }
                    else
                    {
                        mCurrentScanModule = ScanModule.CONSOLIDATED_RETURNS;
                    }
                }

                // ShippingTicketId is only the starting type; ValidatePreLabelPkgIDForLLR decides
                // whether the code is valid.
                BarcodeBase barcode = new BarcodeBase(scannedBarcode, mCurrentScanModule, BarcodeType.ShippingTicketId, null);

                var resp = validator.ValidatePreLabelPkgIDForLLR(barcode);

                if (resp.IsValidBarcode)
                {
                    try
                    {
                        var oInventory = App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(barcode.Code);
                        // Carrier is set only when exactly one carrier was detected; shelf and
                        // consignee come from inventory or are empty strings.
                        scannedPackageList.Add(new ScanDetails()
                        {
                            ScanTime = DateTime.Now,
                            ScanType = Utility.GetScanTypeCode(mCurrentScanModule),
                            Barcode = barcode,
                            Carrier = resp.DetectedCarriers != null && resp.DetectedCarriers.Count == 1 ? resp.DetectedCarriers.First() : null,
                            DetectedCarriers = resp.DetectedCarriers,
                            ShelfLocation = oInventory != null ? oInventory.ShelfLocation : String.Empty,
                            ConsigneeName = oInventory != null ? oInventory.ConsigneeName : String.Empty,
                        });

                        Intent intent = new Intent();
                        string strValueToReturn = "";

                        strValueToReturn = UtilityHelper.Serialize(scannedPackageList);

                        // SCAN_TYPE follows the flag. With neither flag set, the intent carries
                        // SCAN_LIST without a SCAN_TYPE.
                        if (IsLabellessReturn)
                        {
                            intent.PutExtra("SCAN_TYPE", "SCAN_LABELLESS_RETURN_PRE_LABEL");
                        }
                        else if (IsPrelabel_Ppatn_Returns_Package)
                        {
                            intent.PutExtra("SCAN_TYPE", "SCAN_RETURN_PRE_LABEL_PPATN");
                        }

                        intent.PutExtra("SCAN_LIST", strValueToReturn);
                        mScanresult.Result = Result.Ok;
                        mScanresult.Intent = intent;
                    }
                    catch (Exception ex)
                    {
                        // An exception is logged, and the result stays as it was.
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateLabellessPrelabelBarcode Failed in ScanActivity");
                    }
                }
                else
                {
                    HandleScanFailureExceptions(resp.LocalizedErrorMessage);
                }
            }
        }

        /// <summary>
        /// Validates the void scan by retriving the scan module and performing validations with respect to prepopulated results
        /// </summary>
        /// <param name="barcodeText">Barcode text.</param>
        public void ValidateVoidScan(string barcodeText)
        {
            // A void scan takes a single package: once this instance holds one, further scans get
            // MULTI_PKG_SCAN_NOT_ALLOWED_MSG.
            if (scannedPackageList == null || scannedPackageList.Count <= 0)
            {
                // The scan module comes from the trimmed metadata code, so one scanner class
                // serves voids for different modules.
                ScanModule scanModule = Utility.GetScanModule(mMetaDataProvider.Code.ToString().Trim());
                BarcodeBase barcode = new BarcodeBase(barcodeText, scanModule, BarcodeType.TrackingNumber, null);
                using (IBarcodeValidator validator = App.Container.Resolve<IBarcodeValidator>())
                {
                    // No earlier list is passed, so no duplicate refusal applies.
                    var resp = validator.ValidateBarcode(barcode, null);
                    if (resp.IsValidBarcode)
                    {
                        barcode.Type = resp.BarcodeType;
                        // Cancel drop-off has extra inventory rules in IsValidCancelDropOff; other
                        // modules pass it.
                        if (IsValidCancelDropOff(scanModule, barcode))
                        {
                            try
                            {
                                // AddToScanList throws ArgumentException when the metadata Code is
                                // empty; the catch logs it and no result is set.
                                AddToScanList(barcode, resp.DetectedCarriers);
                                Intent intent = new Intent();
                                string strValueToReturn = "";

                                strValueToReturn = UtilityHelper.Serialize(scannedPackageList);
                                intent.PutExtra("SCAN_TYPE", "SCAN_VOID_SCAN");
                                intent.PutExtra("SCAN_LIST", strValueToReturn);
                                mScanresult.Result = Result.Ok;
                                mScanresult.Intent = intent;
                            }
                            catch (Exception ex)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "ValidateVoidScan Failed in BuilInScanner");
                            }
                        }
                        else
                        {
                            // {Tracking_No} in the localized message is replaced with the scanned
                            // code.
                            string scanErrRes = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_CANCEL_DROPOFF_NOT_ALLOWED");
                            var error = scanErrRes.Replace("{Tracking_No}", barcode.Code);
                            HandleScanFailureExceptions(error);
                        }
                    }
                    else
                    {
                        HandleScanFailureExceptions(resp.LocalizedErrorMessage);
                    }
                }
            }
            else
            {
                var mFileManager = App.Container.Resolve<IFileManager>();
                HandleScanFailureExceptions(mFileManager.GetLocalizedMessage("MULTI_PKG_SCAN_NOT_ALLOWED_MSG"));
            }
        }

        /// <summary>
        /// Validates the tracking number when the key-in and scan button pressed under Track Pakcage activity
        /// </summary>
        /// <param name="barcodeToCheck">Barcode to check.</param>
        public void ValidateTrackNo(string barcodeToCheck)
        {
            BarcodeBase barcode = null;
            // This local list hides the field of the same name, so a tracking search leaves
            // scannedPackageList untouched.
            List<ScanDetails> scannedPackageList = new List<ScanDetails>();
            // Types are tried in this order and the first valid one wins, so a code valid both as
            // IMPB and as TrackingNumber is reported as IMPB.
            var scanBarcodeTypes = new BarcodeType[] { BarcodeType.IMPB, BarcodeType.LabellessReturns, BarcodeType.TrackingNumber };
            foreach (BarcodeType barcodeType in scanBarcodeTypes)
            {
                BarcodeValidationResp resp = null;
                BarcodeBase oBarcode = new BarcodeBase(barcodeToCheck, ScanModule.INVENTORY, barcodeType, null);
                // Each attempt uses the INVENTORY module and an empty list, so earlier scans
                // cannot cause a duplicate refusal.
                resp = App.Container.Resolve<IBarcodeValidator>().ValidateByType(oBarcode, new List<ScanDetails>());

                if (resp != null && resp.IsValidBarcode)
                {
                    barcode = oBarcode;
                    ScanDetails oScanDetail = new ScanDetails()
                    {
                        ScanTime = Utility.GetCurrentDateTime(),
                        ScanType = string.Empty,
                        Barcode = barcode,
                        Carrier = null,
                        DetectedCarriers = resp.DetectedCarriers,
                        ConsigneeName = string.Empty
                    };
                    scannedPackageList.Add(oScanDetail);
                    break;
                }
            }

            // No type matched: the unsupported-type alert is shown through HandleAlertResponse,
            // which leaves Result unchanged.
            if (barcode == null)
            {
                ///Barcode is invalid
                mhomeActivity.RunOnUiThread(() =>
                {
                    HandleAlertResponse(Android.App.Application.Context.Resources.GetString(Resource.String.err_unsupported_barcode_type));
                });
            }
            else
            {
                Intent intent = new Intent();
                intent.PutExtra("SCAN_TYPE", "SCAN_TRACKING_NUMBER_SEARCH");
                intent.PutExtra("SCAN_LIST", UtilityHelper.Serialize(scannedPackageList));
                mScanresult.Result = Result.Ok;
                mScanresult.Intent = intent;
            }
        }

        /// <summary>
        /// Shelf locations are not validated: any non-empty text is accepted and returned in the
        /// SHELF_LOCATION_RESULT extra instead of SCAN_LIST.
        /// </summary>
        public void ValidateShelfLocation(string barcodeToCheck)
        {
            if (!string.IsNullOrEmpty(barcodeToCheck))
            {
                // Text over 255 characters is cut to its first 255, so a 300-character scan
                // returns characters 1 to 255.
                if (barcodeToCheck.Length > 255)
                {
                    barcodeToCheck = barcodeToCheck.Substring(0, 255);
                }
                Intent intent = new Intent();
                intent.PutExtra("SCAN_TYPE", "SCAN_SHELF_LOCATION");
                intent.PutExtra("SHELF_LOCATION_RESULT", barcodeToCheck);
                mScanresult.Intent = intent;
                mScanresult.Result = Result.Ok;
            }
        }


        /// <summary>
        /// Shows alert according to response
        /// </summary>
        /// <param name="mErrorMessage">M error message.</param>
        public virtual void HandleAlertResponse(string mErrorMessage)
        {
            // Builds the dialog directly, so callers must already be on the UI thread; the callers
            // here wrap it in RunOnUiThread. It does not set Result.
            string mTitle = string.Empty;
            mTitle = Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error);
            var mFileManager = App.Container.Resolve<IFileManager>();
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(mhomeActivity);
            mAlertDialog.SetupTitle(mTitle);
            mAlertDialog.SetupMessage(mErrorMessage);
            mAlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok),
                (senderAlert, args) =>
                {
                    mAlertDialog.Dismiss();
                    {
                        mhomeActivity.EnableScannerDevice();
                    }
                });
            mAlertDialog.Create();
            mAlertDialog.Show();
            // The scanner is disabled after the dialog is shown and re-enabled from the OK
            // handler.
            mhomeActivity.DisableScannerDevice();
        }

        /// <summary>
        /// Determines whether the specified module barcode is valid cancel drop off.
        /// </summary>
        /// <returns><c>true</c> if is valid cancel drop off the specified module barcode; otherwise, <c>false</c>.</returns>
        /// <param name="scanModule">Module</param>
        /// <param name="barcode">Barcode</param>
        private bool IsValidCancelDropOff(ScanModule scanModule, BarcodeBase barcode)
        {
            // Only a CANCEL_DROPOFF scan of a TrackingNumber is checked; every other combination
            // is allowed.
            if (scanModule == ScanModule.CANCEL_DROPOFF && barcode.Type == BarcodeType.TrackingNumber)
            {
                // The first inventory record for the code must exist and hold the CUSTOMER_DROPOFF
                // status, stored as the enum value in two digits, so a value of 3 would be "03".
                Inventory inventory = App.Container.Resolve<IInventoryRepository>().GetPackagesByTrackingNumber(barcode.Code).FirstOrDefault();
                if (inventory == null)
                {
                    return false;
                }
                if (inventory.PackageStatus != ((int)PackageStatus.CUSTOMER_DROPOFF).ToString("D2"))
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Handles the scan failure exceptions.
        /// </summary>
        /// <param name="message">Message.</param>
        private void HandleScanFailureExceptions(string message)
        {
            // Common failure report. On the consolidated manager fragment the message goes to its
            // ShowError, with no dialog and no scanner change here; elsewhere an error dialog is
            // queued on the UI thread.
            var mFragment = mhomeActivity.CurrentFragment;
            var mFragmentName = mFragment.GetType().Name;
            if (mFragmentName.Equals(nameof(ConsolidatedManagerFragment)))
            {
                (mFragment as ConsolidatedManagerFragment).ShowError(message);
            }
            else
            {
                mhomeActivity.RunOnUiThread(() =>
                {
                    var mTitle = string.Empty;
                    var mMessage = string.Empty;
                    mTitle = Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error);
                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(mhomeActivity);
                    mAlertDialog.SetupTitle(mTitle);
                    mAlertDialog.SetupMessage(message);
                    mAlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok),
                        (senderAlert, args) =>
                        {
                            mAlertDialog.Dismiss();
                            mhomeActivity.EnableScannerDevice();
                        });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                    mhomeActivity.DisableScannerDevice();
                });
            }
            // Set in both cases, so the caller sees Canceled for a failed scan unless a later step
            // overwrites it.
            mScanresult.Result = Result.Canceled;
        }

        /// <summary>
        /// Adds the scanned package.
        /// </summary>
        /// <param name="barcode">Barcode.</param>
        /// <param name="resp">Resp.</param>
        /// <param name="module">Module.</param>
        private void AddScannedPackage(BarcodeBase barcode, BarcodeValidationResp resp, ScanModule module, ConsolidationPrintData consolidatedReturnData = null)
        {
            // Appends one accepted package; the list must already exist, which ValidateBarcode
            // ensures. With two detected carriers Carrier stays null and both remain in
            // DetectedCarriers. Shelf, consignee and package status come from inventory, or are
            // empty strings for an unknown package.
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "<AddScannedPackage Start>");
            var oInventory = App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(barcode.Code);
            scannedPackageList.Add(new ScanDetails()
            {
                ScanTime = DateTime.Now,
                ScanType = Utility.GetScanTypeCode(module),
                Barcode = barcode,
                Carrier = resp.DetectedCarriers != null && resp.DetectedCarriers.Count == 1 ? resp.DetectedCarriers.First() : null,
                DetectedCarriers = resp.DetectedCarriers,
                ShelfLocation = oInventory != null ? oInventory.ShelfLocation : String.Empty,
                ConsigneeName = oInventory != null ? oInventory.ConsigneeName : String.Empty,
                PackageStatus = oInventory != null ? oInventory.PackageStatus : String.Empty,
                ConsolidatedData = consolidatedReturnData
            });
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "<AddScannedPackage End>");
        }

        /// <summary>
        /// Naviages to scanned view.
        /// </summary>
        private void NaviageToScannedView()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "<NaviageToScannedView Start>");
            // An empty list or a smart scan leaves the result untouched; AddToSmartScanPickUp
            // handles smart scan.
            if (scannedPackageList == null || scannedPackageList.Count == 0 || mIsFromSmartScan)
            {
                return;
            }
            Intent intent = new Intent();
            string strValueToReturn = "";

            // The first package's type picks the payload: EATN sends the downloaded EATNDetails,
            // PPATN the list, ShippingTicketId the re-rate response, and any other type the list
            // as SCAN_NORMAL.
            if (!IsVoidScan)
            {
                if (scannedPackageList[0].Barcode.Type == BarcodeType.EATN)
                {
                    strValueToReturn = UtilityHelper.Serialize(mPackageInfoResp.EATNDetails);
                    intent.PutExtra("SCAN_TYPE", "SCAN_EATN");
                }
                else if (scannedPackageList[0].Barcode.Type == BarcodeType.PPATN)
                {
                    intent.PutExtra("SCAN_TYPE", "SCAN_PPATN");
                    strValueToReturn = UtilityHelper.Serialize(scannedPackageList);
                }
                else if (scannedPackageList[0].Barcode.Type == BarcodeType.ShippingTicketId)
                {
                    intent.PutExtra("SCAN_TYPE", "SCAN_SHIPPING_TICKET");
                    strValueToReturn = UtilityHelper.Serialize(mReRateResp);
                }
                else
                {
                    intent.PutExtra("SCAN_TYPE", "SCAN_NORMAL");
                    var error = false;
                    // If the list fails to serialize, FilterScannedPackageList keeps only packages
                    // that serialize on their own, and the rest are dropped with a toast each.
                    try
                    {
                        strValueToReturn = UtilityHelper.Serialize(scannedPackageList);
                    }
                    catch (Exception)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "Exception in method BuiltInScanner->NavigateToScannedView");
                        error = true;
                    }

                    if (error)
                    {
                        /*Serialization Failed. Filter and serialize*/
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "BuiltInScanner-> Serialization failed. Identifying the packages that can be serialized.");
                        var mhomeActivityPackageList = FilterScannedPackageList();
                        App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "BuiltInScanner-> Serializing only packages which do not contain junk characters.");
                        strValueToReturn = UtilityHelper.Serialize(mhomeActivityPackageList);
                    }
                }
            }
            else
            {
                // Void scans use the same fallback, but when no package survives the filter the
                // SCAN_LIST value stays an empty string.
                var error = false;
                try
                {
                    strValueToReturn = UtilityHelper.Serialize(scannedPackageList);
                }
                catch (Exception)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "Void Scan:Exception in method BuiltInScanner->NavigateToScannedView");
                    error = true;
                }

                if (error)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "Void Scan:BuiltInScanner-> Serialization failed. Identifying the packages that can be serialized.");
                    var mhomeActivityPackageList = FilterScannedPackageList();
                    if (mhomeActivityPackageList.Count > 0)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "Void Scan:BuiltInScanner-> Serializing only packages which do not contain junk characters.");
                        strValueToReturn = UtilityHelper.Serialize(mhomeActivityPackageList);
                    }
                }
                intent.PutExtra("SCAN_TYPE", "SCAN_VOID_SCAN");
            }

            intent.PutExtra("SCAN_LIST", strValueToReturn);
            mScanresult.Result = Result.Ok;
            mScanresult.Intent = intent;

            // For pickups the same-consignee rule runs after the intent has been stored. A
            // mismatch queues an alert and disables the scanner; mScanresult is not changed here.
            if (IsPickUp)
            {
                if (scannedPackageList == null)
                {
                    scannedPackageList = new List<ScanDetails>();
                }
                if (o_ExistingPackages == null)
                {
                    o_ExistingPackages = new List<ScanDetails>();
                }
                var allscannedPackages = o_ExistingPackages.Union(scannedPackageList).ToList();
                using (ICustomerPickupManager oCustomerPickupManager = App.Container.Resolve<ICustomerPickupManager>())
                {
                    var isSameConsignee = oCustomerPickupManager.IsAllThePackagesForSameConsignee(allscannedPackages);

                    if (!isSameConsignee)
                    {
                        mhomeActivity.RunOnUiThread(() =>
                        {
                            var mLocalizedMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_NOT_SAME_CONSIGNEE");
                            var mTitle = Application.Context.Resources.GetString(Resource.String.title_exclamation_error);
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(mhomeActivity);
                            mAlertDialog.SetupTitle(mTitle);
                            mAlertDialog.SetupMessage(mLocalizedMessage);
                            mAlertDialog.SetupPositiveButton(Application.Context.Resources.GetString(Resource.String.ok),
                                (senderAlert, args) =>
                                {
                                    mAlertDialog.Dismiss();
                                    mhomeActivity.EnableScannerDevice();
                                });
                            mAlertDialog.Create();
                            mAlertDialog.Show();
                        });
                        mhomeActivity.DisableScannerDevice();
                    }
                    else
                    {
                        return;
                    }
                }
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "<NaviageToScannedView End>");
        }

        /// <summary>
        /// Returns the live list, or null before anything was scanned; changes made by the caller
        /// show up in later intents.
        /// </summary>
        public List<ScanDetails> GetPackageList()
        {
            return scannedPackageList;
        }

        /// <summary>
        /// Adds the tracking number to pick up scanned packages list and shows and handles 
        /// alert if Track pkg is already scanned as Invalid package
        /// </summary>
        /// <param name="oScanDetail">OB scan detail.</param>
        private void AddTrackingNumberToPickUpScannedPackagesList(ScanDetails oScanDetail, List<Carrier> detectedCarriers)
        {
            // Final pickup gate before adding. Refusals, in order: inbound status, EPRA package
            // while offline, package unknown to inventory while offline, and offline packages that
            // would need a real-time lookup.
            using (var inventoryManager = App.Container.Resolve<IInventoryManager>())
            {
                var networkHelper = App.Container.Resolve<INetworkHelper>();
                var packageInInventory = inventoryManager.GetPackageByTrackNo(oScanDetail.Barcode.Code);
                if (packageInInventory != null && !string.IsNullOrEmpty(packageInInventory.PackageStatus))
                {
                    // Status strings hold the two-digit enum value and are compared exactly.
                    if (packageInInventory.PackageStatus.Equals(((int)PackageStatus.INBOUND).ToString("D2")))
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Package is in Inbound Status we are not allowing this Package for Pick up");
                        ShowMsgPackageisininboundStatus();
                        return;
                    }
                }

                if (packageInInventory != null && packageInInventory.IsEPRAPackage && !networkHelper.IsNetworkAvailable())
                {
                    ShowMsgDeviceOffline();
                    return;
                }

                if (packageInInventory == null && !networkHelper.IsNetworkAvailable())
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Package is not present in inventory and network not available (search package optimization)");
                    ShowMsgCODDeviceOffline();
                    return;
                }

                // Offline with no carrier: the first detected carrier is taken, so carriers A and
                // B give Carrier A, then the package is added unless it would need a lookup. With
                // no detected carriers, nothing happens and no message is shown.
                if (oScanDetail != null && oScanDetail.Carrier == null && !networkHelper.IsNetworkAvailable())
                {
                    if (oScanDetail.DetectedCarriers != null && oScanDetail.DetectedCarriers.Count > 0)
                    {
                        oScanDetail.Carrier = oScanDetail.DetectedCarriers.First();
                        if (!Utility.ValidatePackageForRealTimeSearchCall(oScanDetail))
                        {
                            AddPickUpPackageToScanList(oScanDetail, detectedCarriers);
                        }
                        else
                        {
                            ShowMsgCODDeviceOffline();
                        }
                    }
                    else
                    {
                        /*
                         Device Offline and Search package not allowed to call location
                         treated as package as invalid package. i.e Tracking Not Found
                         Do nothing here for now.
                        */
                        return;
                    }
                }
                else
                {
                    // Online scans, and offline scans that need no lookup, are added.
                    if (oScanDetail != null && !networkHelper.IsNetworkAvailable())
                    {
                        var doRealTimePackageSearchCall = Utility.ValidatePackageForRealTimeSearchCall(oScanDetail);
                        if (doRealTimePackageSearchCall)
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Network not available for search package web service call (Non EPRA and COD), so showing popup message");
                            ShowMsgCODDeviceOffline();
                            return;
                        }
                    }

                    AddPickUpPackageToScanList(oScanDetail, detectedCarriers);

                }
            }
        }

        /// <summary>
        /// Adds the pick up package to scan list. Pick Up Track Method
        /// </summary>
        /// <param name="oScanDetail">Ob scan detail.</param>
        /// <param name="detectedCarriers">Carriers.</param>
        private void AddPickUpPackageToScanList(ScanDetails oScanDetail, List<Carrier> detectedCarriers)
        {
            // Applies the DAO rule before adding: IsDaoValidated compares the code with earlier
            // scans and the DAO package already in the session.
            using (IBarcodeValidator validator = App.Container.Resolve<IBarcodeValidator>())
            {
                // Reset on each call, so the DAO package reflects the current lists.
                packageToAdd = getDaoPkgTrackingNo();
                var resp = validator.IsDaoValidated(oScanDetail.Barcode.Code, o_ExistingPackages, ref packageToAdd);
                if (resp.IsDaoValid)
                {
                    AddToScanList(oScanDetail.Barcode, detectedCarriers);
                }
                else
                {
                    ///For DAO package validation failed due to package already added(07-Apr-2017)
                    string partialMessageToCheck = App.Container.Resolve<IFileManager>().GetLocalizedMessage("DAO_ERROR_ONLY_FOR_PARTICULAR_CUSTOMER");
                    // The localized DAO message is cut at its {DaoPackageConsigneeName}
                    // placeholder, so "Only for {DaoPackageConsigneeName}." gives "Only for ".
                    // When the validator's error contains that prefix and earlier scans exist, the
                    // more specific other-customer message is shown instead.
                    var partialDaoMessage = "{DaoPackageConsigneeName}";
                    var finalMessage = partialMessageToCheck.Substring(0, partialMessageToCheck.IndexOf(partialDaoMessage));
                    if (o_ExistingPackages.Count() > 0 && resp.LocalizedErrorMessage.Contains(finalMessage))
                    {
                        HandleScanFailureExceptions(App.Container.Resolve<IFileManager>().GetLocalizedMessage("DAO_ERROR_DO_NOT_SCAN_PACKAGES_OF_OTHER_CUSTOMER"));
                        return;
                    }
                    HandleScanFailureExceptions(resp.LocalizedErrorMessage);
                }
            }
        }

        /// <summary>
        /// Gets the PCKG Dao Tracking No
        /// </summary>
        /// <returns>Dao Tracking Number</returns>
        private Inventory getDaoPkgTrackingNo()
        {
            // Finds the first DAO package in inventory, searching current scans when there are any
            // and earlier scans only when there are none. Each lookup is written into packageToAdd
            // as it goes, and null is returned when no DAO package is found.
            using (IInventoryManager inventManager = App.Container.Resolve<IInventoryManager>())
            {
                if (scannedPackageList != null && scannedPackageList.Count() > 0)
                {
                    foreach (var item in scannedPackageList)
                    {
                        packageToAdd = inventManager.GetPackageByTrackNo(item.Barcode.Code);
                        if (packageToAdd != null && packageToAdd.IsDaoPackage)
                        {
                            return packageToAdd;
                        }
                    }
                }
                else if (o_ExistingPackages != null && o_ExistingPackages.Count() > 0)
                {
                    foreach (var pkg in o_ExistingPackages)
                    {
                        packageToAdd = inventManager.GetPackageByTrackNo(pkg.Barcode.Code);
                        if (packageToAdd != null && packageToAdd.IsDaoPackage)
                        {
                            return packageToAdd;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds to scan list according to scan modules
        /// </summary>
        /// <param name="barcode">Barcode</param>
        /// <param name="detectedCarriers">DetectedCarriers</param>
        private void AddToScanList(BarcodeBase barcode, List<Carrier> detectedCarriers)
        {
            // ScanType comes from metadata: for pickup, the first item whose MetaDataType is 5;
            // for void scan, mMetaDataProvider, which must have a Code or an ArgumentException is
            // thrown. With no metadata the code is "2W".
            using (IConfigureItemManager configItemManager = App.Container.Resolve<IConfigureItemManager>())
            {
                MetaDataProvider module = null;
                if (IsPickUp)
                {
                    module = configItemManager.FetchMetaDataItems().FirstOrDefault(x => x.MetaDataType == 5);
                }
                else if (IsVoidScan)
                {
                    if (mMetaDataProvider != null && !string.IsNullOrEmpty(mMetaDataProvider.Code))
                    {
                        module = mMetaDataProvider;
                    }
                    else
                    {
                        throw new ArgumentException("DALSALOR: MetaDataProvider for VoidScan is null or ScanTye Missing");
                    }
                }
                if (scannedPackageList == null)
                {
                    scannedPackageList = new List<ScanDetails>();
                }
                var oInventory = App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(barcode.Code);
                // Carrier is set only when exactly one carrier was detected.
                scannedPackageList.Add(new ScanDetails()
                {
                    ScanTime = Utility.GetCurrentDateTime(),
                    ScanType = module != null ? module.Code : "2W",
                    Barcode = barcode,
                    Carrier = (detectedCarriers != null && detectedCarriers.Any() && detectedCarriers.Count == 1) ? detectedCarriers.First() : null,
                    DetectedCarriers = detectedCarriers,
                    ShelfLocation = oInventory != null ? oInventory.ShelfLocation : String.Empty,
                    ConsigneeName = oInventory != null ? oInventory.ConsigneeName : String.Empty,
                });
            }
        }

        /// <summary>
        /// This method will add scanned package to pick up list for smart scan, if package is already scanned will show alert according to
        /// its Status(should be same Ex: if package was already scanned as Invalid then will show Invalid Pck.)
        /// </summary>
        private void AddToSmartScanPickUp()
        {
            // Smart scan counterpart of NaviageToScannedView, with the same payload choice by the
            // first package's type. Other types get the smartscan_title resource text as
            // SCAN_TYPE, and SMART_SCAN_RESULT is added as well. With an empty list no intent is
            // built.
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "<AddScannedPackage Start>");
            string strActivityType = string.Empty;
            string strValueToReturn = "";
            if (scannedPackageList != null && scannedPackageList.Any())
            {
                if (scannedPackageList[0].Barcode.Type == BarcodeType.EATN)
                {
                    strActivityType = "SCAN_EATN";
                    strValueToReturn = UtilityHelper.Serialize(mPackageInfoResp.EATNDetails);
                }
                else if (scannedPackageList[0].Barcode.Type == BarcodeType.PPATN)
                {
                    strActivityType = "SCAN_PPATN";
                    strValueToReturn = UtilityHelper.Serialize(scannedPackageList);
                }
                else if (scannedPackageList[0].Barcode.Type == BarcodeType.ShippingTicketId)
                {
                    strActivityType = "SCAN_SHIPPING_TICKET";
                    strValueToReturn = UtilityHelper.Serialize(mReRateResp);
                }
                else
                {
                    strActivityType = Android.App.Application.Context.Resources.GetString(Resource.String.smartscan_title);
                    var mSerializeError = false;
                    try
                    {
                        strValueToReturn = UtilityHelper.Serialize(scannedPackageList);
                    }
                    catch (Exception)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "Smartscan->Exception in method BuiltInScanner->NavigateToScannedView");
                        mSerializeError = true;
                    }

                    if (mSerializeError)
                    {
                        /*Serialization Failed. Filter and serialize*/
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "SmartScan->BuiltInScanner-> Serialization failed. Identifying the packages that can be serialized.");
                        var mhomeActivityPackageList = FilterScannedPackageList();
                        App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "SmartScan->BuiltInScanner-> Serializing only packages which do not contain junk characters.");
                        strValueToReturn = UtilityHelper.Serialize(mhomeActivityPackageList);
                    }
                }
                var intent = new Intent();
                intent.PutExtra("SCAN_TYPE", strActivityType);
                intent.PutExtra("SCAN_LIST", strValueToReturn);
                intent.PutExtra("SMART_SCAN_RESULT", UtilityHelper.Serialize(mSmartScanData));
                mScanresult.Result = Result.Ok;
                mScanresult.Intent = intent;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "<AddScannedPackage End>");
        }

        /// <summary>
        /// Show message to user when package is in inbound status and cannot be picked up
        /// </summary>
        private void ShowMsgPackageisininboundStatus()
        {
            // Reports through HandleScanFailureExceptions, so Result becomes Canceled.
            string scanErrRes = string.Empty;
            scanErrRes = Android.App.Application.Context.Resources.GetString(Resource.String.package_is_in_inbound_status);
            HandleScanFailureExceptions(scanErrRes);
        }

        /// <summary>
        /// Show message to user when device is offline and query non-EPRA package,
        /// message to escalate to helpdesk
        /// </summary>
        private void ShowMsgDeviceOffline()
        {
            // Used for an EPRA package while offline; also reports through
            // HandleScanFailureExceptions.
            string scanErrRes = string.Empty;
            scanErrRes = Android.App.Application.Context.Resources.GetString(Resource.String.package_unknown_offline_helpdesk);
            HandleScanFailureExceptions(scanErrRes);
        }

        /// <summary>
        /// Show message to user when package is not in inventory,
        /// device is offline and scan for pikcup.
        /// message to escalate to helpdesk
        /// </summary>
        private void ShowMsgCODDeviceOffline()
        {
            // Shows its dialog directly rather than through HandleScanFailureExceptions, so Result
            // is not changed and the consolidated fragment does not receive the message.
            // {PhoneNo_Token} is replaced with the help desk number.
            mhomeActivity.RunOnUiThread(() =>
            {
                var mTitle = string.Empty;
                var mMessage = string.Empty;
                mTitle = Android.App.Application.Context.Resources.GetString(Resource.String.title_exclamation_error);
                CustomAlertDialog mAlertDialog = new CustomAlertDialog(mhomeActivity);
                mAlertDialog.SetupTitle(mTitle);
                mMessage = Android.App.Application.Context.Resources.GetString(Resource.String.pck_not_in_stock_connect_pickup);
                var message = mMessage;
                if (mMessage.Contains("{PhoneNo_Token}"))
                {
                    var mSystemImpairedContactNumber = Utility.GetHelpDeskNumber();
                    message = mMessage.Replace("{PhoneNo_Token}", mSystemImpairedContactNumber);
                }
                mAlertDialog.SetupMessage(message);
                mAlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.ok),
                    (senderAlert, args) =>
                    {
                        mAlertDialog.Dismiss();
                        mhomeActivity.EnableScannerDevice();
                    });
                mAlertDialog.Create();
                mAlertDialog.Show();
                mhomeActivity.DisableScannerDevice();
            });
        }

        /// <summary>
        /// Gets the validated swap package.
        /// </summary>
        /// <returns>The validated swap package.</returns>
        /// <param name="swapedPkg">Swaped package.</param>
        /// <param name="CPPackageList">CP package list.</param>
        /// <param name="currentSwapPackage">Current swap package.</param>
        private ScanDetails GetValidatedSwapPkg(string swapedPkg, IList<CPPackageData> CPPackageList, CPPackageData currentSwapPackage)
        {
            // Checks a replacement package in order: not in local inventory (case-insensitive),
            // not already in the CP list (case-sensitive), valid as a PICKUP tracking number with
            // at least one carrier, and sharing the carrier type of the package being swapped. A
            // failure shows VALIDATION_SWAP_PCKG_NOT_VALID with the code and returns null.
            ScanDetails result = null;
            string error = null;
            var invList = App.Container.Resolve<IInventoryManager>().GetAllPackages();
            if (!invList.Any(x => x.TrackNo.ToUpper().Equals(swapedPkg.ToUpper())))
            {
                if (!CPPackageList.Any(x => x.TrackNo.Equals(swapedPkg)))
                {
                    BarcodeBase oBarcodebase = new BarcodeBase(swapedPkg, ScanModule.PICKUP, BarcodeType.TrackingNumber, null);
                    using (IBarcodeValidator validator = App.Container.Resolve<IBarcodeValidator>())
                    {
                        var resp = validator.ValidateBarcode(oBarcodebase, null);
                        if (resp.IsValidBarcode && resp.DetectedCarriers.Any())
                        {
                            if (resp.DetectedCarriers.Any(x => x.CarrierType == currentSwapPackage.Carrier.CarrierType))
                            {
                                // The replacement takes the swapped package's carrier and the "XD"
                                // scan type.
                                result = new ScanDetails()
                                {
                                    Barcode = oBarcodebase,
                                    Carrier = currentSwapPackage.Carrier,
                                    ScanTime = Utility.GetCurrentDateTime(),
                                    ScanType = "XD"
                                };
                            }
                            else
                            {
                                error = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_SWAP_PCKG_NOT_VALID").Replace("{TRACKING_NUMBER_TOKEN}", swapedPkg);
                            }
                        }
                        else
                        {
                            error = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_SWAP_PCKG_NOT_VALID").Replace("{TRACKING_NUMBER_TOKEN}", swapedPkg);
                        }
                    }
                }
                else
                {
                    error = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_SWAP_PCKG_NOT_VALID").Replace("{TRACKING_NUMBER_TOKEN}", swapedPkg);
                }
            }
            else
            {
                error = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_SWAP_PCKG_NOT_VALID").Replace("{TRACKING_NUMBER_TOKEN}", swapedPkg);
            }
            if (!string.IsNullOrEmpty(error))
            {
                HandleScanFailureExceptions(error);
            }
            return result;
        }

        #region OfflineOperations

        /// <summary>
        /// When the submit button is pressed call each method to perform DropOff/Payment/checkout workflow as desired
        /// </summary>
        private async void SubmitClickAfterScan(BarcodeBase barcode, BarcodeValidationResp validationResp)
        {
            // Submits a cancel scan only when at most one carrier was detected; an error message
            // from the response is shown through HandleScanFailureExceptions.
            if (validationResp.DetectedCarriers == null || !validationResp.DetectedCarriers.Any() || validationResp.DetectedCarriers.Count <= 1)
            {
                using (ICustomerPickupManager pickUpManager = App.Container.Resolve<ICustomerPickupManager>())
                {
                    ScanResp scanResp = await pickUpManager.SubmitCancelScan(NewScanDetails(barcode, validationResp.DetectedCarriers));
                    if (!scanResp.IsSuccessResponse && !string.IsNullOrEmpty(scanResp.ErrorMessage))
                    {
                        HandleScanFailureExceptions(scanResp.ErrorMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Create a new instance of ScanDetails
        /// </summary>
        /// <param name="barcode">Barcode</param>
        /// <param name="carriers">Carriers</param>
        /// <returns>Returns the scan details object</returns>
        private ScanDetails NewScanDetails(BarcodeBase barcode, List<Carrier> carriers)
        {
            // Builds the cancel-scan record with scan type "5D"; Carrier is set only for a single
            // detected carrier.
            return new ScanDetails()
            {
                ScanTime = Utility.GetCurrentDateTime(),
                ScanType = "5D",
                Barcode = barcode,
                Carrier = (carriers != null && carriers.Count == 1) ? carriers.First() : null,
                DetectedCarriers = carriers
            };
        }

        /// <summary>
        /// Determines whether the specified barcode is package already inventoryas dropoff.
        /// </summary>
        /// <returns><c>true</c> if is package already inventoryas dropoff the specified barcode; otherwise, <c>false</c>.</returns>
        /// <param name="barcode">Barcode.</param>
        private bool IsPackageAlreadyInventoryAsDropoff(BarcodeBase oBarcodebase)
        {
            // Loads the whole inventory, keeps CUSTOMER_DROPOFF records by their two-digit status,
            // and matches the code ignoring case.
            var allPackages = App.Container.Resolve<IInventoryManager>().GetAllPackages();
            var packagesInInventory = allPackages.Where(x => x.PackageStatus.Equals(((int)PackageStatus.CUSTOMER_DROPOFF).ToString("D2")));
            return packagesInInventory.Any(x => x.TrackNo.Equals(oBarcodebase.Code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Determines whether the specified barcode is package already inventoryas invalid.
        /// </summary>
        /// <returns><c>true</c> if is package already inventoryas invalid the specified barcode; otherwise, <c>false</c>.</returns>
        /// <param name="barcode">Barcode.</param>
        private bool IsPackageAlreadyInventoryAsInvalid(BarcodeBase oBarcodebase)
        {
            // Same lookup for INVALID_PACKAGE records.
            var allPackages = App.Container.Resolve<IInventoryManager>().GetAllPackages();
            var packagesInInventory = allPackages.Where(x => x.PackageStatus.Equals(((int)PackageStatus.INVALID_PACKAGE).ToString("D2")));
            return packagesInInventory.Any(x => x.TrackNo.Equals(oBarcodebase.Code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Filters the scanned package list.
        /// </summary>
        /// <returns>The scanned package list.</returns>
        private List<ScanDetails> FilterScannedPackageList()
        {
            // Fallback for a list that cannot be serialized as a whole. Each package is serialized
            // alone and kept if that works; otherwise it is logged and announced with a toast
            // naming its code. Kept packages stay in their order.
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, string.Format("Built-InScanner-> FilterScannedPackageList <start>"));
            List<ScanDetails> mhomeActivityPackageList = new List<ScanDetails>();
            foreach (ScanDetails _packageResult in this.scannedPackageList)
            {
                try
                {
                    UtilityHelper.Serialize(_packageResult);
                    mhomeActivityPackageList.Add(_packageResult);
                }
                catch
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, string.Format("Built-InScanner-> Exception occurred while serializing. Skipping this package {0}.", _packageResult.Barcode.Code));
                    mhomeActivity.Show_ToastMessage(string.Format("Issue Scanning {0}", _packageResult.Barcode.Code), true, 0);
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, string.Format("Built-InScanner-> FilterScannedPackageList <end>"));
            return mhomeActivityPackageList;
        }
        #endregion
    }
}
