/*
 * Turns camera scan results into screen actions: package barcodes, driver-licence barcodes, and
 * OCR or tracking reads. The package handler runs its whole batch in one UI-thread runnable. The
 * page the scanner is serving decides what happens to each barcode: the details page, exception
 * page and close-polybag list are only compared against; other barcodes are checked for duplicates
 * and the parcel limit, then validated, counted and stored. The licence handler filters repeated
 * reads, parses the barcode and starts a reverification lookup on a background task. The OCR
 * handler checks a tracking reference for earlier delivery or pickup before recording it. The
 * handlers share the flags IsScanDisabled, mIsSingleScanEnabled and mIsAlertDisplayed, the
 * mProgressDialog field, and scanFragment, which is paused while work or a dialog is pending and
 * resumed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Rebex.Net;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Utils.Enums;
using DALSALOR.AccessPoint.RetailApp.SOLMETORLib.DataAccess;
using DALSALOR.AccessPoint.RetailApp.Entity.Constant;
using Newtonsoft.Json;
using DALSALOR.AccessPoint.RetailApp.Entity.AWClient;
using Android.Text;
using ZXing;
using DALSALOR.AccessPoint.RetailApp.SOLMETORLib.Models;
using DALSALOR.AccessPoint.RetailApp.Entity.ReRate;
using Microsoft.Practices.Unity;
using Exception = System.Exception;
using Runnable = Java.Lang.Runnable;


using AWTypeCode = DALSALOR.AccessPoint.RetailApp.Entity.AWClient.TypeCode;
using static Android.App.Assist.AssistStructure;
using DALSALOR.AccessPoint.RetailApp.Entity.AWClient.LocationInfo;
using DALSALOR.AccessPoint.RetailApp.Entity.AWClient.ExceptionDetails;
using DALSALOR.AccessPoint.RetailApp.Entity.AWClient.PackageVerify;
#pragma warning disable CA1416 

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class ScanActivity : BaseActivity ,IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Handles a batch of barcode reads. Nothing happens for a null or empty list. Otherwise
        /// all work, including dialogs and toasts, runs inside one UI-thread runnable. Each barcode
        /// is routed by mCurrentScannModule, and `continue` moves on to the next one. A single
        /// try/catch covers the whole loop, so an exception on one barcode ends processing for the
        /// rest of that batch.
        /// </summary>
        private void ScanActivity_BarcodeRead(List<BarcodeScanResponse> barcodes)
        {
            stopwatch.Stop();
            // The stopwatch is stopped just before this line, so the logged figure is the elapsed
            // time up to delivery of this batch.
            MaxLogger.Verbose("Scan Packages Caputure time: " + stopwatch.ElapsedMilliseconds);

            // This check comes after the stopwatch is stopped, so an empty batch still freezes the
            // timer.
            if (barcodes == null || barcodes.Count <= 0) return;
            
            RunOnUiThread(new Runnable(() =>
            {
                try
                {
                    foreach (var barcodeResponse in barcodes)
                    {
                        // Set at the start of every iteration. The details-page, exception-page,
                        // polybag and already-scanned branches continue without clearing it; only
                        // the validation paths further down set it back to false.
                        IsScanDisabled = true;
                        string scannedBarcode = barcodeResponse.barcode;

                        #region Validate Details Page Scan
                        // On the details page, a barcode equal to SelectedPackageDetailString is
                        // skipped with no sound or toast. Any other barcode is checked with the
                        // DetailsPage rules. DeviceAudioFeedbackOutput gets true for an invalid
                        // read, the same value the catch block passes on failure.
                        if (mCurrentScannModule == ScanModule.DetailsPage)
                        {
                            if (SelectedPackageDetailString != scannedBarcode)
                            {
                                var barcodeRESP = GetBarcodeDetails(scannedBarcode, ScanModule.DetailsPage, barcodeResponse.scanType, barcodeResponse.typeName);
                                DeviceAudioFeedbackOutput(!barcodeRESP.IsValid);

                                if (barcodeRESP.IsValid)
                                    Toast.MakeText(this, Resources.GetString(Resource.String.SCAN_MATCHED), ToastLength.Long).Show();
                                else
                                    Toast.MakeText(this, Resources.GetString(Resource.String.SCAN_NOT_MATCHED), ToastLength.Long).Show();
                            }
                            continue;
                        }
                        #endregion

                        #region Validate Exception Page Scan
                        // Works like the details-page branch, but compares against
                        // SelectedExceptionPackageString and validates with the ExceptionPackage
                        // rules.
                        if (mCurrentScannModule == ScanModule.ExceptionPackage)
                        {
                            if (SelectedExceptionPackageString != scannedBarcode)
                            {
                                var barcodeRESP = GetBarcodeDetails(scannedBarcode, ScanModule.ExceptionPackage, barcodeResponse.scanType, barcodeResponse.typeName);
                                DeviceAudioFeedbackOutput(!barcodeRESP.IsValid);

                                if (barcodeRESP.IsValid)
                                    Toast.MakeText(this, Resources.GetString(Resource.String.SCAN_MATCHED), ToastLength.Long).Show();
                                else
                                    Toast.MakeText(this, Resources.GetString(Resource.String.SCAN_NOT_MATCHED), ToastLength.Long).Show();
                            }
                            continue;
                        }
                        #endregion
                        
                        #region Validate Polybag Page Scan
                        if (mCurrentScannModule == ScanModule.ClosePolybag)
                        {
                            // The match ignores case on RMANumber and also requires IsSelected.
                            // For example, "ab12" matches a selected entry "AB12", but matches
                            // nothing if that entry is unselected. A null list makes the `?.`
                            // result null, which is not equal to true, so it counts as no match.
                            if (closePolybagPackageList?.Any(x => x.RMANumber.ToUpper().Equals(scannedBarcode.ToUpper()) && x.IsSelected) == true)
                            {
                                string toastMessage = "";
                                toastMessage = Resources.GetString(Resource.String.SCAN_MATCHED);
                                Toast.MakeText(this, toastMessage, ToastLength.Long).Show();
                                continue;
                            }
                            else
                            {
                                // A mismatch opens a modal alert. Unlike the already-scanned
                                // branch below, this branch does not pause analysis or set
                                // mIsAlertDisplayed.
                                CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                                mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.ALERT));
                                mAlertDialog.SetupMessage(this.Resources.GetString(Resource.String.SCAN_NOT_MATCHED));
                                mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                                {
                                    mAlertDialog.Dismiss();
                                });
                                mAlertDialog.Create();
                                mAlertDialog.Show();

                                continue;
                            }
                        }
                        #endregion

                        #region POD Exception
                        // Any barcode already in scannedPackageList (compared without case) is
                        // rejected here with an error dialog. The steps below therefore only see
                        // barcodes that are not yet in that list.
                        var pkgInfo = scannedPackageList.Where(x => x.Barcode.Code.ToUpper().Equals(scannedBarcode.ToUpper()));
                        if (pkgInfo?.Any() == true)
                        {
                            // Analysis stays paused while the dialog is open. The OK handler
                            // resumes it and clears mIsAlertDisplayed, which is set to true only
                            // after Show.
                            scanFragment?.PauseAnalysis();
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                            mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.ERROR));
                            string message = this.Resources.GetString(Resource.String.TOYS_INFO_POD_ALERT_MESSAGE);
                            mAlertDialog.SetupHTMLFormattedText(message);
                            mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                            {
                                mAlertDialog.Dismiss();
                                scanFragment?.ResumeAnalysis();
                                mIsAlertDisplayed = false;
                            });

                            mAlertDialog.Create();
                            mAlertDialog.Show();
                            mIsAlertDisplayed = true;
                            continue;
                        }
                        #endregion

                        IsScanDisabled = true;

                        // The dialog cannot be cancelled by the user. It is stored in the
                        // mProgressDialog field so that every branch below, and the catch block,
                        // can dismiss it. Each path dismisses it before giving feedback.
                        mProgressDialog = new CustomProgressDialog(this);
                        mProgressDialog.SetMessage(Resources.GetString(Resource.String.VALIDATING));
                        mProgressDialog.SetCancelable(false);
                        mProgressDialog.Show();
                        scanFragment?.PauseAnalysis();

                        string currentLoginUser = GlobalSharedData.Instance.EmployeeId;

                        // Only the DALSALORPackage selection goes through full validation, rescan
                        // counting and carrier lookup. Every other selection gets the format-only
                        // path further down.
                        if (scanViewSel == ScanViewSel.DALSALORPackage)
                        {
                            #region DALSALORPackage

                            // The barcode is validated with the ToysInfo rules whatever the
                            // current module is.
                            var barcodeRESP = GetBarcodeDetails(scannedBarcode, ScanModule.ToysInfo, barcodeResponse.scanType, barcodeResponse.typeName);
                            if (!barcodeRESP.IsValid)
                            {
                                #region Invalid Barcde

                                ((Dialog)mProgressDialog).Dismiss();

                                DeviceAudioFeedbackOutput(!barcodeRESP.IsValid);

                                // This branch neither clears IsScanDisabled nor resumes analysis
                                // itself; that is left to HandleScanFailureExceptions.
                                mIsSingleScanEnabled = false;

                                // This code already runs on the UI thread, so
                                // Activity.RunOnUiThread runs the action at once instead of
                                // queueing it.
                                RunOnUiThread(() =>
                                {
                                    HandleScanFailureExceptions(Resources.GetString(Resource.String.INVALID_BARCODE));
                                });

                                #endregion
                            }
                            else
                            {
                                // The limit applies only to ToysInfo, and the count is taken
                                // before the new barcode is added. With a ParcelLimit of 50, 49
                                // stored packages let the scan through and 50 reject it. A
                                // rejected barcode gets a toast, and scanning resumes.
                                if (mCurrentScannModule == ScanModule.ToysInfo && scannedPackageList.Count() >= ParcelLimit)
                                {
                                    #region ParcelLimitReached

                                    ((Dialog)mProgressDialog).Dismiss();
                                    mIsSingleScanEnabled = false;
                                    IsScanDisabled = false;
                                    scanFragment?.ResumeAnalysis();
                                    Toast.MakeText(this, ParcelLimitReachMessage, ToastLength.Long).Show();

                                    #endregion
                                }
                                else
                                {
                                    // The dic dictionary maps the package code to a fresh
                                    // ReRateRequest and is handed to AddScannedPackage. Of the two
                                    // carrier lists, `carrier` is filled online and `carrierCode`
                                    // offline.
                                    ReRateRequest reRateRequest = new ReRateRequest();
                                    reRateRequest.Carriers = new Carriers();
                                    ReRateResponse rerateResponse = null;
                                    List<eCarriers> carrier = new List<eCarriers>();
                                    List<string> carrierCode = new List<string>();
                                    Dictionary<string, ReRateRequest> dic = new Dictionary<string, ReRateRequest>();

                                    // ScanDetails is keyed by the raw scanned string, so an
                                    // existing key means this barcode is a rescan.
                                    if (ScanDetails.ContainsKey(scannedBarcode))
                                    {
                                        #region RescanPackage

                                        ((Dialog)mProgressDialog).Dismiss();

                                        DeviceAudioFeedbackOutput(!barcodeRESP.IsValid);

                                        // ScanCount is stored as a string, so it is parsed,
                                        // incremented and written back; "2" becomes "3". A
                                        // non-numeric value makes int.Parse throw, and the outer
                                        // catch handles it.
                                        int scanCount = int.Parse(ScanDetails[scannedBarcode].ScanCount) + 1;

                                        ScanDetails[scannedBarcode].ScanCount = scanCount.ToString();

                                        if (mCurrentScannModule == ScanModule.ToysInfo)
                                            ScanDetails[scannedBarcode].IsSingleScanPerformed = true;

                                        // TryUpdateScanCount runs in every module. Only in
                                        // ToysInfo does a failed update roll back both in-memory
                                        // changes. The `return` then leaves the whole runnable, so
                                        // any later barcodes in the batch are dropped. In other
                                        // modules a failed update is ignored and the raised count
                                        // stays.
                                        if (!ScanDbHelper.Instance.TryUpdateScanCount(ScanDetails[scannedBarcode])
                                            && mCurrentScannModule == ScanModule.ToysInfo)
                                        {
                                            ScanDetails[scannedBarcode].IsSingleScanPerformed = false;
                                            ScanDetails[scannedBarcode].ScanCount = (scanCount - 1).ToString();
                                            ((Dialog)mProgressDialog).Dismiss();
                                            scanFragment?.ResumeAnalysis();

                                            HandleScanFailureExceptions(Resources.GetString(Resource.String.GENERIC_ERROR));
                                            return;
                                        }

                                        Log(LogLevel.Information, string.Format("BarcodeUpdated. Barcode:{0}", scannedBarcode));

                                        // When the formatted current date differs from scanDate,
                                        // the packages recorded under scanDate are archived
                                        // through AddScanRecords, and then SetDefaultFuncAndScan
                                        // runs. On the same day only SetDefaultFunc runs. A failed
                                        // archive is only logged, and the rescan still completes.
                                        string m_currentDate = DateTime.Now.ToString(DATE_FORMAT);
                                        if (m_currentDate != scanDate)
                                        {
                                            // The table-existence check stops GetScanPackages from
                                            // running against a missing scan table. Without the
                                            // table nothing is archived, but the reset still
                                            // happens.
                                            if (ScanDbHelper.Instance.IsTableExist(ScanConstants.SCAN_TABLE))
                                            {
                                                var scanData = GetScanPackages(scanDate);
                                                if (scanData?.Count > 0)
                                                {
                                                    DBScanDetails dbDetails = new DBScanDetails(scanDate, scanData);

                                                    if (!ScanDbHelper.Instance.AddScanRecords(dbDetails))
                                                    {
                                                        MaxLogger.Trace(LogLevel.Critical, string.Format("Failed to insert previous day scanned parcels."));
                                                    }
                                                }
                                            }

                                            SetDefaultFuncAndScan();
                                        }
                                        else
                                            SetDefaultFunc();

                                        IsScanDisabled = false;
                                        scanFragment?.ResumeAnalysis();

                                        Toast.MakeText(this, Resources.GetString(Resource.String.SCAN_RECORDED_SUCCESSFULLY), ToastLength.Long).Show();
                                        #endregion
                                    }
                                    else
                                    {
                                        #region NewPackage

                                        ((Dialog)mProgressDialog).Dismiss();
                                        // sortcode stays 0 when the barcode has no SortCode. A
                                        // non-numeric SortCode makes int.Parse throw into the
                                        // outer catch.
                                        int sortcode = 0;
                                        mIsSingleScanEnabled = false;
                                        bool isMaxCarrier = true;

                                        if (!string.IsNullOrEmpty(barcodeRESP.Barcode.SortCode))
                                        {
                                            sortcode = int.Parse(barcodeRESP.Barcode.SortCode);
                                        }

                                        // For Carton3SOld barcodes, TruncateLastChar is applied
                                        // twice before the code is used as the dictionary key.
                                        // Every other type uses the code unchanged.
                                        if (barcodeRESP.Barcode.BarcodeType == BarcodeType.Carton3SOld)
                                        {
                                            dic.Add(barcodeRESP.Barcode.Code.TruncateLastChar().TruncateLastChar(), reRateRequest);
                                        }
                                        else
                                        {
                                            dic.Add(barcodeRESP.Barcode.Code, reRateRequest);
                                        }

                                        // In online mode the carrier lookup happens only when
                                        // CheckOPSAvailability passes. If it fails, `carrier`
                                        // stays empty and no UPSSURE request is made. Offline mode
                                        // always asks the offline helper.
                                        if (IsOnlineMode)
                                        {
                                            if (CheckOPSAvailability())
                                            {
                                                MaxLogger.Trace(LogLevel.Information, string.Format("Get Carrier details for: {0}", barcodeRESP.Barcode.Code));

                                                // reRateRequest.Carriers was just created, so the
                                                // MaxCarriers passed in is whatever a new Carriers
                                                // holds. isMaxCarrier comes back through the out
                                                // parameter.
                                                carrier = CarrierAPIHelper.Instance.GetCarrier(barcodeRESP.Barcode.SortCode, AppType.RETAIL, reRateRequest.Carriers.MaxCarriers, out isMaxCarrier);

                                                // The online list holds eCarriers values, so
                                                // membership is tested against the enum member. The
                                                // offline path tests the string "UPSSURE" instead.
                                                if (carrier.Contains(eCarriers.UPSSURE))
                                                {
                                                    MaxLogger.Trace(LogLevel.Information, string.Format("Get UPSSURE details for: {0}", barcodeRESP.Barcode.Code));
                                                    UPSSURERequest uPSSURERequest = new UPSSURERequest();
                                                    uPSSURERequest.Code = barcodeRESP.Barcode.Code;
                                                    // CarrierData is the comma-joined list of every
                                                    // carrier returned, not just UPSSURE. The request
                                                    // always carries this single package.
                                                    uPSSURERequest.CarrierData = string.Join(",", carrier);
                                                    var uPSSURERequestList = new List<UPSSURERequest>();
                                                    uPSSURERequestList.Add(uPSSURERequest);
                                                    var uPSSURERequestVM = new UPSSURERequestVM();
                                                    uPSSURERequestVM.UPSSURERequestList = uPSSURERequestList;
                                                    uPSSURERequestVM.AppType = AppType.RETAIL;
                                                    string langcd = GlobalSharedData.Instance.ContentLangage;
                                                    // A null or empty content language falls back to
                                                    // "en" so the request always has a language code.
                                                    if (string.IsNullOrEmpty(langcd)) langcd = "en";
                                                    uPSSURERequestVM.LangCd = langcd;


                                                    var uPSSURE = CarrierAPIHelper.Instance.GetUPSSURE(uPSSURERequestVM);
                                                    // oResponse is a field, and it is overwritten only
                                                    // when the response has a non-empty
                                                    // UPSSURENewPkList. Otherwise it keeps whatever
                                                    // value it held before. The label is then looked up
                                                    // with the package code as the key.
                                                    if (uPSSURE != null && uPSSURE.Response != null && uPSSURE.Response.UPSSURENewPkList != null && uPSSURE.Response.UPSSURENewPkList.Count > 0)
                                                    {
                                                        oResponse = uPSSURE.Response.UPSSUREPkLbls[barcodeRESP.Barcode.Code];
                                                    }
                                                }
                                                Log(LogLevel.Information, string.Format("Get Carrier details for: {0} completed successfully.", barcodeRESP.Barcode.Code));
                                            }
                                        }
                                        else
                                        {
                                            // The offline helper returns a ReRateResponse instead
                                            // of a carrier list. Each carrier's Code is turned
                                            // into a string for the check below. A null response
                                            // leaves carrierCode empty, so no UPSSURE request is
                                            // made.
                                            rerateResponse = CarrierAPIHelper.Instance.GetCarrierOfflineMode(barcodeRESP.Barcode.SortCode, AppType.RETAIL, reRateRequest.Carriers.MaxCarriers, out isMaxCarrier);

                                            if (rerateResponse != null)
                                            {
                                                foreach (var item in rerateResponse.Carriers)
                                                {
                                                    carrierCode.Add(item.Code.ToString());
                                                }
                                            }

                                            if (carrierCode.Contains("UPSSURE"))
                                            {
                                                MaxLogger.Trace(LogLevel.Information, string.Format("Get UPSSURE details for: {0}", barcodeRESP.Barcode.Code));
                                                UPSSURERequest uPSSURERequest = new UPSSURERequest();
                                                uPSSURERequest.Code = barcodeRESP.Barcode.Code;
                                                uPSSURERequest.CarrierData = string.Join(",", carrierCode);
                                                var uPSSURERequestList = new List<UPSSURERequest>();
                                                uPSSURERequestList.Add(uPSSURERequest);
                                                var uPSSURERequestVM = new UPSSURERequestVM();
                                                uPSSURERequestVM.UPSSURERequestList = uPSSURERequestList;
                                                uPSSURERequestVM.AppType = AppType.RETAIL;
                                                string langcd = GlobalSharedData.Instance.ContentLangage;
                                                if (string.IsNullOrEmpty(langcd)) langcd = "en";
                                                uPSSURERequestVM.LangCd = langcd;

                                                var uPSSURE = CarrierAPIHelper.Instance.GetUPSSURE(uPSSURERequestVM);
                                                if (uPSSURE != null && uPSSURE.Response != null && uPSSURE.Response.UPSSURENewPkList != null && uPSSURE.Response.UPSSURENewPkList.Count > 0)
                                                {
                                                    oResponse = uPSSURE.Response.UPSSUREPkLbls[barcodeRESP.Barcode.Code];
                                                }
                                            }
                                        }

                                        // A new package record starts with ScanCount "1". ReScan
                                        // holds the label "Re-Scan" only when the reScan flag is
                                        // true, and is empty otherwise.
                                        ScanDetails scanDetails = new ScanDetails();
                                        scanDetails.Barcode = barcodeRESP.Barcode;
                                        scanDetails.ScanCount = "1";
                                        scanDetails.ReScan = this.reScan == true ? "Re-Scan" : "";
                                        
                                        // IsSingleScanPerformed is set only for ToysInfo scans
                                        // whose barcode type is not InvalidBarcode.
                                        if (barcodeRESP.Barcode.BarcodeType != BarcodeType.InvalidBarcode && mCurrentScannModule == ScanModule.ToysInfo)
                                        {
                                            scanDetails.IsSingleScanPerformed = true;
                                        }

                                        // The result of TryInsert is not checked. The flow goes on
                                        // to add the package either way.
                                        ScanDbHelper.Instance.TryInsert(scanDetails);

                                        Log(LogLevel.Information, string.Format("BarcodeInserted. Barcode : {0}", barcodeRESP.Barcode.Code));

                                        // The warning covers the last ten slots below
                                        // ScanMAXLimit, counted before this package is added. With
                                        // a limit of 100, counts 90 to 99 show the red toast, and
                                        // a count of 100 or more shows nothing. ScanMAXLimit is
                                        // converted with Convert.ToInt32 at each use.
                                        if (scannedPackageList.Count() >= Convert.ToInt32(GeneralConfigurations.ScanMAXLimit) - 10 &&
                                            scannedPackageList.Count() < Convert.ToInt32(GeneralConfigurations.ScanMAXLimit))
                                        {
                                            RunOnUiThread(() =>
                                            {
                                                this.Toast(string.Format(Resources.GetString(Resource.String.SCAN_HSICCH_WARNING), GeneralConfigurations.ScanMAXLimit), "#ff0000");
                                            });
                                        }

                                        // Only sort-code entries equal to the parsed sortcode are
                                        // kept, each with its carrier codes as strings. A barcode
                                        // without a SortCode matches entries whose SortCode is 0.
                                        List<SortCodeAndCarriers> sccLst = new List<SortCodeAndCarriers>();
                                        var sortCodeDetails = CarrierAPIHelper.Instance.GetCarrierSortCode(GlobalSharedData.Instance.UniqueId);

                                        foreach (var item in sortCodeDetails)
                                        {
                                            if (item.SortCode == sortcode)
                                            {
                                                SortCodeAndCarriers sc = new SortCodeAndCarriers();
                                                sc.SortCode = item.SortCode.ToString();
                                                foreach (var item1 in item.Carriers)
                                                {
                                                    sc.Carriers.Add(item1.CarrierCode.ToString());
                                                }
                                                sccLst.Add(sc);
                                            }
                                        }

                                        // The full overload receives the rate dictionary, the
                                        // matching carriers and payPerUsed. The non-DALSALOR paths
                                        // below use the short overload.
                                        AddScannedPackage(barcodeResponse, mCurrentScannModule, dic, sccLst, payPerUsed, true);

                                        // A successful new package re-enables scanning and
                                        // restarts analysis. These flags remain set from earlier
                                        // in the iteration until this point.
                                        IsScanDisabled = false;
                                        scanFragment?.ResumeAnalysis();
                                        #endregion
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            #region NotDALSALORPackage
                            // The same ToysInfo parcel-limit rule as in the DALSALOR branch,
                            // checked before any validation.
                            if (mCurrentScannModule == ScanModule.ToysInfo && scannedPackageList.Count() >= ParcelLimit)
                            {
                                #region ParcelLimitReached
                                ((Dialog)mProgressDialog).Dismiss();
                                mIsSingleScanEnabled = false;
                                IsScanDisabled = false;
                                scanFragment?.ResumeAnalysis();
                                Toast.MakeText(this, ParcelLimitReachMessage, ToastLength.Long).Show();
                                #endregion
                            }
                            else
                            {
                                // A rescan on this path skips format validation and the ScanCount
                                // and database update done in the DALSALOR branch. It is passed
                                // straight to the short overload of AddScannedPackage.
                                if (ScanDetails.ContainsKey(scannedBarcode))
                                {
                                    #region RescanPackage

                                    ((Dialog)mProgressDialog).Dismiss();

                                    AddScannedPackage(barcodeResponse, mCurrentScannModule);

                                    Toast.MakeText(this, Resources.GetString(Resource.String.SCAN_RECORDED_SUCCESSFULLY), ToastLength.Long).Show();

                                    IsScanDisabled = false;
                                    scanFragment?.ResumeAnalysis();
                                    #endregion
                                }
                                else
                                {
                                    #region NewPackage

                                    // Non-DALSALOR barcodes are checked only for format. The
                                    // replacement-label checkbox is copied onto the result before
                                    // it is read.
                                    var resp = barcodeValidator.ValidateBarcodeFormat(scannedBarcode, barcodeResponse.scanType, barcodeResponse.quality, null, barcodeResponse.typeName);
                                    resp.IsReplaceMentLabel = ips.replacementLabel.IsChecked;

                                    ((Dialog)mProgressDialog).Dismiss();

                                    mIsSingleScanEnabled = false;

                                    // An invalid barcode is still recorded when it is flagged COD.
                                    // An invalid non-COD barcode goes to
                                    // HandleScanFailureExceptions with the raw scanned text. In
                                    // all three outcomes the lines after this block clear
                                    // IsScanDisabled and resume analysis.
                                    if (!resp.IsValid)
                                    {
                                        if (!resp.IsCOD)
                                        {
                                            HandleScanFailureExceptions(scannedBarcode);
                                        }
                                        else
                                        {
                                            AddScannedPackage(barcodeResponse, mCurrentScannModule);

                                            Toast.MakeText(this, Resources.GetString(Resource.String.SCAN_RECORDED_SUCCESSFULLY), ToastLength.Long).Show();
                                        }
                                    }
                                    else
                                    {
                                        AddScannedPackage(barcodeResponse, mCurrentScannModule);

                                        Toast.MakeText(this, Resources.GetString(Resource.String.SCAN_RECORDED_SUCCESSFULLY), ToastLength.Long).Show();
                                    }

                                    IsScanDisabled = false;
                                    scanFragment?.ResumeAnalysis();
                                    #endregion
                                }
                            }

                            #endregion
                        }
                    }
                }
                catch (Exception e)
                {
                    // The catch already runs on the UI thread, so this action runs at once. It
                    // resets the scan flags, plays failure audio, dismisses the progress dialog
                    // and shows an error. The scan-capture load exceptions get their own message,
                    // and anything else gets the framework message. Analysis resumes immediately
                    // and again when OK is pressed.
                    RunOnUiThread(new Runnable(() =>
                    {
                        mIsSingleScanEnabled = false;
                        DeviceAudioFeedbackOutput(true);
                        IsScanDisabled = false;
                        scanFragment?.ResumeAnalysis();
                        ((Dialog)mProgressDialog).Dismiss();

                        string errMsg = GlobalErrorMessages.FrameworkErrorMessage;
                        if (e is ScanCaptureLoadException1 || e is ScanCaptureLoadException2)
                            errMsg = GlobalErrorMessages.ScanCaptureLoadExceptionErrorMessage;

                        CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.ERROR));
                        mAlertDialog.SetupHTMLFormattedText(errMsg);
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                        {
                            scanFragment?.ResumeAnalysis();
                            mIsAlertDisplayed = false;
                            mAlertDialog.Dismiss();
                        });

                        mAlertDialog.Create();
                        mAlertDialog.Show();
                        mIsAlertDisplayed = true;

                        // Logging runs in its own try so that a failure in the container logger or
                        // the database insert is only traced and never escapes the handler.
                        try
                        {
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.Critical, e.ToString());

                            // The exception is serialised to JSON with Newtonsoft before it is
                            // stored, and the result of the insert is traced.
                            if (NLogDBHandler.Instance.TryInsert(JsonConvert.SerializeObject(e)))
                            {
                                MaxLogger.Trace(LogLevel.Information, "ExceptionInsertedToDB");
                            }
                            else
                            {
                                MaxLogger.Trace(LogLevel.Critical, "ExceptionInsertFailedToDB");
                            }
                        }
                        catch (Exception ex)
                        {
                            MaxLogger.Trace(LogLevel.Critical, String.Format("Error in adding exception to DB:- {0}", ex.Message));
                        }
                    }));
                }
            }));
        }

        /// <summary>
        /// Handles driver-licence reads. The method is async void, and only the first barcode in
        /// the list is used. A read is accepted when the matching first-scan mode is on and it is a
        /// new kind of read, and when it is not a quick repeat of the last barcode. An accepted
        /// read is parsed, and a reverification request is started on a background task.
        /// </summary>
        private async void ScanActivity_BarcodeDLRead(List<BarcodeScanResponse> barcodes)
        {
            stopwatch.Stop();
            MaxLogger.Alert("=C: " + stopwatch.ElapsedMilliseconds);

            try
            {
                var barcodeResponse = barcodes.FirstOrDefault();
                if (barcodeResponse == null) return;

                var barcode = barcodeResponse.barcode;
                // A scanType of "2Ds" marks a 2D read. Only 2D reads can count as data licences,
                // as judged by Is2DDataLicense.
                var is2DBarcode = barcodeResponse.scanType == "2Ds";
                var is2DDataBarcode = is2DBarcode && DriverLicenceFactory.Instance.Is2DDataLicense(barcode);

                // Example: with mIsFirst2DScan on and mIs2DScanned false, any read passes the
                // first clause. Once a 2D data licence has set mIs2DScanned, only further 2D data
                // licences pass it. The second clause, with mIsFirst1DScan on, passes any non-2D
                // read, or any read while mIs1DScanned is false.
                if ((mIsFirst2DScan && (is2DDataBarcode || !mIs2DScanned))
                    || (mIsFirst1DScan && (!is2DBarcode || !mIs1DScanned)))
                {
                    mIs2DScanned = mIs2DScanned || is2DDataBarcode;

                    // The stopwatch was stopped on entry, so its elapsed time measures the gap
                    // since it was last started. With a threshold of 3000 ms, the same barcode
                    // 1200 ms later is ignored, while after 4000 ms it is accepted. A different
                    // barcode is always accepted.
                    if (string.IsNullOrEmpty(LatestDriverScanJson)
                        || !LatestDriverScanJson.Equals(barcode)
                        || stopwatch.ElapsedMilliseconds > TimeTakenToScanNewBarcode)
                    {
                        LatestDriverScanJson = barcode;
                        MaxLogger.Alert("=1");
                        
                        stopwatch.Stop();
                        // The timer is reset here so the next repeat check starts from zero. It is
                        // not restarted in this method.
                        stopwatch.Reset();

                        IsScanDisabled = true;

                        // A data licence marks both kinds as scanned (mIs2DScanned was already set
                        // true above). Any other accepted read clears mIs2DScanned.
                        if (is2DDataBarcode) mIs1DScanned = true;
                        else mIs2DScanned = false;
                        
                        // Parsing happens outside the UI runnable, and its result is read both
                        // there and by the null check further down.
                        mCurrentDriverScanModel = DriverLicenceFactory.Instance.ParseDriverBarCode(barcode, is2DBarcode);

                        RunOnUiThread(new Runnable(() =>
                        {
                            MaxLogger.Alert($"ScanViewSel: {oScanViewSel} | is2DBarcode: {is2DBarcode} | is2DDataBarcode: {is2DDataBarcode}");
                            ((Dialog)mProgressDialog).Dismiss();
                            
                            // A null model means the barcode's format was not recognised. The
                            // alert states whether a 1D or a 2D barcode was read.
                            if (mCurrentDriverScanModel == null)
                            {
                                IsScanDisabled = false;

                                if (mCurrentDriverScanModel == null)
                                {
                                    string statusMsg = string.Format(Resources.GetString(Resource.String.UNKNOWN_FORMAT),
                                        is2DBarcode ? Resources.GetString(Resource.String.TWO_D_BARCODE) : Resources.GetString(Resource.String.ONE_D_BARCODE));

                                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.ID_SCAN));
                                    mAlertDialog.SetupMessage(statusMsg);
                                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                                    {
                                        mIsAlertDisplayed = false;
                                        mAlertDialog.Dismiss();
                                        scanFragment?.ResumeAnalysis();
                                    });

                                    mAlertDialog.Create();
                                    mAlertDialog.Show();
                                    mIsAlertDisplayed = true;
                                }
                            }

                            // This runs whether or not the alert was shown, so analysis resumes
                            // even while the unknown-format alert is open.
                            scanFragment?.ResumeAnalysis();

                        }));

                        // When parsing failed the handler stops here, and no reverification
                        // request is made.
                        if (mCurrentDriverScanModel == null) return;

                        // The request carries the global app type and content language together
                        // with the raw licence barcode. The previous response is cleared before
                        // GetReverificationNumber is started on a task and awaited.
                        mGetReverificationNo = new DALSALOR.AccessPoint.RetailApp.Models.DalsalorIDApiEndPoints.GetReverificationNo();
                        mGetReverificationNo.AppType = GlobalSharedData.Instance.AppType;
                        mGetReverificationNo.ContentLangage = GlobalSharedData.Instance.ContentLangage;
                        mGetReverificationNo.DLBarcode = barcode;
                        mGetReverificationNoResp = null;
                        await Task.Factory.StartNew(GetReverificationNumber);
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception thrown in this method, including one surfaced by the awaited task,
                // is only logged here. IsScanDisabled and the scan flags are not reset.
                MaxLogger.Alert($"Error: {e.ToString()}");
            }
        }

        /// <summary>
        /// Handles OCR and tracking reads, and only for ToysInfo and BeginDelivery. BeginDelivery
        /// starts with success set to true and takes the reference from ocrOptions. If a barcode is
        /// present, the waybill it yields replaces the reference with the main indicium. ToysInfo
        /// marks the delivery result as a problem and reads the reference from the camera bitmap.
        /// With success false, ToysInfo ends in the failure branch unless the reference is found to
        /// be delivered already.
        /// </summary>
        private async void ScanActivity_OCRDetailsRead(SOLMETORLib.CameraAvailableResolution resolution, Dictionary<string, object> ocrOptions, List<BarcodeScanResponse> barcodes = null)
        {
            if (mCurrentScannModule != ScanModule.ToysInfo && mCurrentScannModule != ScanModule.BeginDelivery) return;

            bool success = mCurrentScannModule == ScanModule.BeginDelivery;
            string reference = null;

            if (success)
            {
                // The dictionary indexer throws when the track-number key is missing. This line is
                // outside the try below, so that catch does not handle such an exception.
                reference = (string)ocrOptions[TrackConstants.TRACK_NUMBER];
                // success is always true in this block, so when entry is not manual the feedback
                // played is the non-failure kind.
                if(!mIsManualEntry) DeviceAudioFeedbackOutput(!success);

                // Barcode
                if (barcodes != null && barcodes.Count > 0)
                {
                    var waybill = DriverLicenceFactory.Instance.GetWaybillFromBarcode(barcodes[0].barcode);
                    if (!string.IsNullOrEmpty(waybill))
                        reference = WaybillTrackingAPIHelper.Instance.GetMainIndicium(waybill);
                }
            }
            else
            {
                ocrOptions[TrackConstants.DELIVERY_RESULT] = DeliveryResultStatus.Problem;
                var readResponse = ocrReaderExtensions.ReadBitmap(resolution, out reference);
            }
            
            try
            {
                //Log analytics info 
                GlobalSharedData.Instance.ScannedTrackingNumber = reference;
                // A null or empty reference is logged to analytics as a failure, and any other
                // reference as a success.
                GlobalSharedData.Instance.StatusCode = (String.IsNullOrEmpty(reference)) ? StatusCode.Failure : StatusCode.Success;
                LogAnalyticsInformation(EventCode.Scan_Event);

                bool hasCitoreService;
                ServiceSchedule schedule = null;
                // The already-delivered alert appears only when HasSmartPODDelivered is true and
                // hasCitoreService comes back false. A null reference shows the no-match text, and
                // any other reference, including an empty one, is formatted into the
                // already-delivered message.
                if (WaybillTrackingAPIHelper.Instance.HasSmartPODDelivered(reference, out hasCitoreService) && !hasCitoreService)
                {
                    RunOnUiThread(new Runnable(() =>
                    {
                        mIsSingleScanEnabled = false;
                        IsScanDisabled = false;
                        scanFragment?.ResumeAnalysis();
                        ((Dialog)mProgressDialog).Dismiss();

                        // Already delivered view
                        CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.ALERT));
                        mAlertDialog.SetupMessage((reference == null) ? Resources.GetString(Resource.String.DL_SCAN_NO_MATCH) : (string.Format(Resources.GetString(Resource.String.DL_WAYBILL_ALREADY_DELIVERED), reference)));
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                        {
                            mAlertDialog.Dismiss();

                            scanFragment?.ResumeAnalysis();
                            mIsAlertDisplayed = false;
                        });

                        mAlertDialog.Create();
                        mAlertDialog.Show();

                        mIsAlertDisplayed = true;
                    }));
                }
                else if (success && mCurrentDriverScanModel != null)
                {
                    if (WaybillTrackingAPIHelper.Instance.HasSmartPODPickup(reference))
                    {
                        RunOnUiThread(new Runnable(() =>
                        {
                            mIsSingleScanEnabled = false;
                            IsScanDisabled = false;
                            scanFragment?.ResumeAnalysis();
                            ((Dialog)mProgressDialog).Dismiss();

                            // Already pickup
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.ALERT));
                            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.WAYBILL_ALREADY_PICKUP));
                            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                            {
                                mAlertDialog.Dismiss();

                                IsScanDisabled = false;
                                scanFragment?.ResumeAnalysis();
                                mIsAlertDisplayed = false;
                            });

                            mAlertDialog.Create();
                            mAlertDialog.Show();

                            mIsAlertDisplayed = true;
                        }));
                    }
                    else if (TrackingPODInfo(reference, true, out schedule))
                    {
                        // TrackingPODInfo must return true and fill schedule before the carrier
                        // details are updated and the package is added.
                        CarrierAPIHelper.Instance.TryUpdateCarrierDetails(schedule);

                        // The lifted comparison gives false when barcodes is null and true only
                        // for an empty list. A call with no barcodes argument therefore passes
                        // false.
                        bool success1 = AddScannedTrackingPackage(reference, schedule, barcodes?.Count <= 0);
                        AppDataBaseUtils.logSearchInquiryData(reference);

                        // The begin-delivery model is stored as SmartPODScanDetails. When it is
                        // null, only a critical log entry records the waybill.
                        if (BeginDeliveryModel != null)
                            ScanDbHelper.Instance.TryInsert(BeginDeliveryModel.ForType<SmartPODScanDetails>());
                        else
                            Log(LogLevel.Critical, string.Format("Begin Delivery Model is Empty. Waybill: {0}", reference));

                        // The database and network work above runs on the calling thread. Only the
                        // UI reset and the success toast are posted to the UI thread.
                        RunOnUiThread(new Runnable(() =>
                        {
                            mIsSingleScanEnabled = false;

                            ((Dialog)mProgressDialog).Dismiss();
                            IsScanDisabled = false;
                            scanFragment?.ResumeAnalysis();
                            Toast.MakeText(this, Resources.GetString(Resource.String.SCAN_SUCCESS_MSG), ToastLength.Long).Show();
                        }));
                    }
                    else
                    {
                        RunOnUiThread(new Runnable(() =>
                        {
                            mIsSingleScanEnabled = false;

                            ((Dialog)mProgressDialog).Dismiss();
                            IsScanDisabled = false;
                            scanFragment?.ResumeAnalysis();
                            HandleScanFailureExceptions(reference);
                        }));
                    }
                }
                else
                {
                    // This branch is reached for every ToysInfo read that is not already
                    // delivered, and for BeginDelivery reads without a parsed licence model.
                    RunOnUiThread(new Runnable(() =>
                    {
                        mIsSingleScanEnabled = false;
                        IsScanDisabled = false;
                        scanFragment?.ResumeAnalysis();
                        ((Dialog)mProgressDialog).Dismiss();
                        HandleScanFailureExceptions(reference);
                    }));
                }
            }
            catch (Exception e)
            {
                // Mirrors the catch in the barcode handler, but shows the message as plain text
                // instead of HTML.
                RunOnUiThread(new Runnable(() =>
              {
                  mIsSingleScanEnabled = false;
                  IsScanDisabled = false;
                  scanFragment?.ResumeAnalysis();
                  ((Dialog)mProgressDialog).Dismiss();

                  string errorMessage = GlobalErrorMessages.FrameworkErrorMessage;
                  if (e is ScanCaptureLoadException1 || e is ScanCaptureLoadException2)
                      errorMessage = GlobalErrorMessages.ScanCaptureLoadExceptionErrorMessage;

                  CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                  mAlertDialog.SetupTitle(Resources.GetString(Resource.String.ERROR));
                  mAlertDialog.SetupMessage(errorMessage);
                  mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (senderAlert, args) =>
                  {
                      mAlertDialog.Dismiss();

                      scanFragment?.ResumeAnalysis();
                      mIsAlertDisplayed = false;
                  });

                  mAlertDialog.Create();
                  mAlertDialog.Show();

                  mIsAlertDisplayed = true;
                    
                  // As in the barcode handler, logging failures are caught here so they only
                  // produce a trace entry.
                  try
                  {
                      App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.Critical, e.ToString());

                      if (NLogDBHandler.Instance.TryInsert(JsonConvert.SerializeObject(e)))
                      {
                          MaxLogger.Trace(LogLevel.Information, "ExceptionInsertedToDB");
                      }
                      else
                      {
                          MaxLogger.Trace(LogLevel.Critical, "ExceptionInsertFailedToDB");
                      }
                  }
                  catch (Exception ex)
                  {
                      MaxLogger.Trace(LogLevel.Critical, string.Format("Error in adding exception to DB:- {0}", ex.Message));
                  }
              }));
            }
        }
    }
}
#pragma warning restore CA1416
