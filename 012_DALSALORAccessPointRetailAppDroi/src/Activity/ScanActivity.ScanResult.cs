/*
 * Handles what happens after the camera decodes a barcode in the scan screen, and how scan results
 * and failures are reported back. HandleScanResult stops the scan timer, pauses analysis, beeps,
 * normalizes the text and hands it to the first validator whose mode flag is set. Flags,
 * fragments, timers and response objects such as scannedPackageList, mPackageInfoResp and
 * mReRateResp are shared with the rest of the partial class. Smart-scan results leave the activity
 * through AddToSmartScanPickUp as serialized intent extras. Failures go through
 * HandleScanFailureExceptions, alert dialogs or toasts, which pause camera analysis and resume it
 * once the user dismisses them.
 */
using System;
using AndroidX.DrawerLayout.Widget;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Timers;
using Android.Media;
using Android.Content.Res;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Models;
using System.Collections.Generic;
using Android.OS;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using Color = Android.Graphics.Color;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using Xamarin.Essentials;
using Microsoft.AppCenter.Crashes;
using System.Linq;
using Microsoft.AppCenter.Analytics;
using Android.Graphics.Drawables;
using System.IO;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Android.Content.PM;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class ScanActivity : BaseActivity, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Package count kept as text, starting at "0".
        /// </summary>
        private string _packageCount = "0";

        /// <summary>
        /// Returns the scanned packages to the calling activity as an Ok result and then finishes
        /// this activity. The barcode type of the first scanned package decides both the SCAN_TYPE
        /// label and which object is serialized into SCAN_LIST, so a mixed list is labelled by its
        /// first entry. If the list is null or empty, no result is set and the activity stays open.
        /// </summary>
        void AddToSmartScanPickUp()
        {
            Resolver.Resolve<ILogger>().Log(LogLevel.Debug, "<AddToSmartScanPickUp Start>");

            string scantype = string.Empty;
            string scanlist = "";
            if (scannedPackageList != null && scannedPackageList.Any())
            {
                // For EATN the payload is the EATN details from the package-info response, not the
                // scanned list itself.
                if (scannedPackageList[0].Barcode.Type == BarcodeType.EATN)
                {
                    scantype = "SCAN_EATN";
                    scanlist = UtilityHelper.Serialize(mPackageInfoResp.EATNDetails);
                }
                else if (scannedPackageList[0].Barcode.Type == BarcodeType.PPATN)
                {
                    scantype = "SCAN_PPATN";
                    scanlist = UtilityHelper.Serialize(scannedPackageList);
                }
                else if (scannedPackageList[0].Barcode.Type == BarcodeType.ShippingTicket)
                {
                    scantype = "SCAN_SHIPPING_TICKET";
                    // For shipping tickets the payload is the re-rate response object.
                    scanlist = UtilityHelper.Serialize(mReRateResp);
                }
                else
                {
                    // For every other type, the label is the string of the view_5D resource.
                    scantype = Resources.GetString(Resource.String.view_5D);

                    // NOTE: In some cases serialization fails for certain tracking numbers. Hence made an exception handler in order to restore it.
                    bool isSerializationFailed = false;
                    try
                    {
                        scanlist = UtilityHelper.Serialize(scannedPackageList);
                    }
                    catch (Exception)
                    {
                        Resolver.Resolve<ILogger>().Log(LogLevel.Error, "Exception in method BuiltInScanner->NavigateToScannedView");
                        isSerializationFailed = true;
                    }

                    // When serializing the whole list throws, each package is retried on its own
                    // and only those that serialize are sent. The rest are reported to the user by
                    // toast.
                    if (isSerializationFailed)
                    {
                        Resolver.Resolve<ILogger>().Log(LogLevel.Error, "BuiltInScanner-> Serialization failed. Identifying the packages that can be serialized.");
                        var scannedPackageListToSend = FilterScannedPackageList();

                        Resolver.Resolve<ILogger>().Log(LogLevel.Debug, "BuiltInScanner-> Serializing only packages which do not contain junk characters.");
                        scanlist = UtilityHelper.Serialize(scannedPackageListToSend);
                    }
                }

                Intent intent = new Intent();
                intent.PutExtra("SCAN_TYPE", scantype);
                intent.PutExtra("SCAN_LIST", scanlist);
                // The smart-scan data is always sent alongside the list, whatever the scan type.
                intent.PutExtra("SMART_SCAN_RESULT", UtilityHelper.Serialize(mSmartScanData));
                this.SetResult(Result.Ok, intent);
                this.Finish();
            }

            Resolver.Resolve<ILogger>().Log(LogLevel.Debug, "<AddToSmartScanPickUp End>");

        }

        /// <summary>
        /// Shows the inbound-status message through the shared scan-failure handler.
        /// </summary>
        private void ShowMsgPackageisininboundStatus()
        {
            string strMessage = string.Empty;
            strMessage = Application.Context.Resources.GetString(Resource.String.PackageisininboundStatus);
            HandleScanFailureExceptions(strMessage);
        }

        private void ShowMsgDeviceOffline()
        {
            string strMessage = string.Empty;
            strMessage = Application.Context.Resources.GetString(Resource.String.DeviceOfflineText);
            HandleScanFailureExceptions(strMessage);
        }

        /// <summary>
        /// Blocks further scans and pauses camera analysis while the offline alert is open. The OK
        /// button undoes both.
        /// </summary>
        private void ShowMsgCODDeviceOffline()
        {
            RunOnUiThread(() =>
            {
                IsScanDisabled = true;
                scanFragment?.PauseAnalysis();
                string Title = string.Empty;
                string strMessage = string.Empty;
                Title = Resources.GetString(Resource.String.text_alert);
                //ScanInfo-->No internet connection
                CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                mAlertDialog.SetupTitle(Title);
                strMessage = Application.Context.Resources.GetString(Resource.String.DeviceOfflineForCODText);
                string strMessage_Adjusted = string.Empty;
                // The help-desk number is inserted only when the resource text has the
                // {PhoneNo_Token} placeholder.
                if (strMessage.Contains("{PhoneNo_Token}"))
                {
                    string HelpDeskNumber = Utility.GetHelpDeskNumber();
                    strMessage_Adjusted = strMessage.Replace("{PhoneNo_Token}", HelpDeskNumber);
                }

                mAlertDialog.SetupMessage(strMessage_Adjusted);
                mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.popup_button_ok), (senderAlert, args) =>
                 {
                     //ScanInfo-->(OK)
                     mAlertDialog.Dismiss();
                     IsScanDisabled = false;
                     if (scanFragment != null)
                     {
                         scanFragment.ResumeAnalysis();
                     }

                 });
                mAlertDialog.Create();
                mAlertDialog.Show();
            });
        }

        /// <summary>
        /// Checks a package scanned as a swap for currentSwapPackage. It returns ScanDetails of
        /// type "XD" that reuse the current package's carrier. On failure it returns null after
        /// showing the localized "swap package not valid" message. The message is built the same
        /// way on all three failing paths.
        /// </summary>
        ScanDetails GetValidatedSwapPkg(string swapedPkg, IList<CPPackageData> CPPackageList, CPPackageData currentSwapPackage)
        {
            ScanDetails result = null;
            string exceptionMessage = null;

            var InventoryPkgs = Resolver.Resolve<IInventoryManager>().GetAllPackages();
            //here scanned swapped package shouldn't be from Inventory, also should not be in 5D Package List
            if (!InventoryPkgs.Any(x => x.TrackNo.ToUpper().Equals(swapedPkg.ToUpper())) && !CPPackageList.Any(x => x.TrackNo.Equals(swapedPkg)))
            {
                //Scan here to check its valid Package or not 
                BarcodeBase bar = new BarcodeBase(swapedPkg, ScanModule.PWS, BarcodeType.Generic, null);
                using (var bardValidator = Resolver.Resolve<IBarcodeValidator>())
                {
                    // The barcode is built as Generic for the PWS module, so the validator has to
                    // detect the carrier itself.
                    var validResp = bardValidator.ValidateBarcode(bar, null, false);
                    //Check scanned carrier type and current package carrier type should be same
                    if (validResp.IsValidBarcode && validResp.DetectedCarriers.Any())
                    {
                        // Passes when any one of the detected carriers matches the carrier type of
                        // the package being swapped. Several detected carriers are therefore
                        // accepted as long as one of them matches.
                        if (validResp.DetectedCarriers.Any(x => x.CarrierType == currentSwapPackage.Carrier.CarrierType))
                        {
                            result = new ScanDetails
                            {
                                Barcode = bar,
                                Carrier = currentSwapPackage.Carrier,
                                ScanTime = Utility.GetCurrentDateTime(),
                                ScanType = "XD"
                            };
                        }
                        else
                        {
                            exceptionMessage = Resolver.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_SWAP_PCKG_NOT_VALID").Replace("{TRACKING_NUMBER_TOKEN}", swapedPkg);
                        }
                    }
                    else
                    {
                        exceptionMessage = Resolver.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_SWAP_PCKG_NOT_VALID").Replace("{TRACKING_NUMBER_TOKEN}", swapedPkg);
                    }
                }
            }
            else
            {
                exceptionMessage = Resolver.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_SWAP_PCKG_NOT_VALID").Replace("{TRACKING_NUMBER_TOKEN}", swapedPkg);
            }

            //If any Exception then
            if (!string.IsNullOrEmpty(exceptionMessage))
            {
                HandleScanFailureExceptions(exceptionMessage);
            }

            return result;
        }

        /// <summary>
        /// Submits a cancel scan only when at most one carrier was detected, which covers a null
        /// list, an empty list and a single carrier. With two or more carriers nothing is
        /// submitted.
        /// </summary>
        async Task SubmitClickAfterScan(BarcodeBase barcode, BarcodeValidationResp validationResp)
        {
            if (validationResp.DetectedCarriers == null || !validationResp.DetectedCarriers.Any() || validationResp.DetectedCarriers.Count <= 1)
            {
                using (var pickUpManager = Resolver.Resolve<ICustomerPickupManager>())
                {
                    ScanResp resp = await pickUpManager.SubmitCancelScan(NewScanDetails(barcode, validationResp.DetectedCarriers));
                    // An unsuccessful response with an empty error message is dropped without
                    // telling the user.
                    if (!resp.IsSuccessResponse && !string.IsNullOrEmpty(resp.ErrorMessage))
                    {
                        HandleScanFailureExceptions(resp.ErrorMessage);
                    }
                }
            }

        }

        /// <summary>
        /// Builds a "5D" scan record. Carrier is set only when exactly one carrier was detected.
        /// With none or several, Carrier stays null and the full list is kept in DetectedCarriers
        /// for later resolution.
        /// </summary>
        ScanDetails NewScanDetails(BarcodeBase barcode, List<Carrier> carriers)
        {
            return new ScanDetails
            {
                ScanTime = Utility.GetCurrentDateTime(),
                ScanType = "5D",
                Barcode = barcode,
                Carrier = carriers != null && carriers.Count == 1 ? carriers.First() : null,
                DetectedCarriers = carriers
            };
        }

        private bool IsPackageAlreadyInventoryAsDropoff(BarcodeBase oBarcodebase)
        {
            var itemPackages = Resolver.Resolve<IInventoryManager>().GetAllPackages();
            // The status is stored as a two-digit string, so the enum is formatted with "D2". A
            // value of 3, for example, becomes "03". The tracking-number match ignores case.
            var validPkgInventory = itemPackages.Where(x => x.PackageStatus.Equals(((int)ItemPackageState.DROPPEDOFF).ToString("D2")));
            return validPkgInventory.Any(x => x.TrackNo.Equals(oBarcodebase.Code, StringComparison.OrdinalIgnoreCase));
        }

        private bool IsPackageAlreadyInventoryAsInvalid(BarcodeBase oBarcodebase)
        {
            var itemPackages = Resolver.Resolve<IInventoryManager>().GetAllPackages();
            // Same lookup as the drop-off check, but for packages whose status matches the INVALID
            // state.
            var validPkgInventory = itemPackages.Where(x => x.PackageStatus.Equals(((int)ItemPackageState.INVALID).ToString("D2")));
            return validPkgInventory.Any(x => x.TrackNo.Equals(oBarcodebase.Code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Serializes each package in scanned list. Returns the list containing only packages which do not contain junk characters in the tracking number.
        /// Show a toast message for each package which got skipped due to serialization issue.
        /// </summary>
        private List<ScanDetails> FilterScannedPackageList()
        {
            Resolver.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("FilterScannedPackageList <start>"));

            var packages = new List<ScanDetails>();
            // Each package is serialized alone only to test it. The serialized text is thrown away
            // and the original object is kept.
            foreach (var package in scannedPackageList)
            {
                try
                {
                    UtilityHelper.Serialize(package);
                    packages.Add(package);
                }
                catch
                {
                    Resolver.Resolve<ILogger>().Log(LogLevel.Error, string.Format("Exception occurred while serializing. Skipping this package {0}.", package.Barcode.Code));
                    ShowToastForScanFailure(package.Barcode.Code);
                }
            }

            Resolver.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("FilterScannedPackageList <end>"));

            return packages;
        }

        /// <summary>
        /// Shows Toast message for failed scan packages.
        /// </summary>
        private void ShowToastForScanFailure(string trackingNumber)
        {
            Show_ToastMessage(string.Format("Issue Scanning {0}", trackingNumber), true);
        }

        /// <summary>
        /// In key-in mode the message goes to the key-in fragment, which always receives true, so
        /// isDefaultView matters only for the camera view. The camera-view toast is styled and
        /// shown on the UI thread because this can be called from background callbacks.
        /// </summary>
        private void Show_ToastMessage(string message, bool isDefaultView = true)
        {
            if (IsKeyInEnabled)
            {
                this._keyInFragment.Show_ToastMessage(message, true);
            }
            else
            {
                RunOnUiThread(() =>
                {
                    if (isDefaultView)
                    {
                        txtToastMessage.SetBackgroundColor(Color.ParseColor("#01b59a"));
                        txtToastMessage.SetTextColor(Color.ParseColor("#ffffff"));
                        txtToastMessage.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                        txtToastMessage.SetPadding(10, 10, 10, 10);
                    }

                    CustomToastMessageHelper toast = new CustomToastMessageHelper();
                    // The last argument is passed through to the helper as given.
                    toast.ShowToastMesssage(txtToastMessage, message, 300);
                });
            }
        }

        /// <summary>
        /// mIsAlertDisplayed lets only one alert be opened through this method at a time. It is set
        /// after Show on the UI thread and cleared by the OK button, which also resumes camera
        /// analysis. A call made while an alert is open is dropped, not queued.
        /// </summary>
        private void ShowAlert(string message)
        {
            if (!mIsAlertDisplayed)
            {
                RunOnUiThread(() =>
                {
                    scanFragment?.PauseAnalysis();
                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.text_alert));
                    string errormessage = message;
                    // The message is rendered as HTML, so callers may pass markup.
                    mAlertDialog.SetupHTMLFormattedText(errormessage);
                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.popup_button_ok), (senderAlert, args) =>
                     {
                         mAlertDialog.Dismiss();
                         scanFragment?.ResumeAnalysis();

                         mIsAlertDisplayed = false;
                     });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                    mIsAlertDisplayed = true;
                });
            }

        }

        /// <summary>
        /// Android creates activities through a public parameterless constructor. This one adds no
        /// setup of its own.
        /// </summary>
        public ScanActivity()
        {
        }

        /// <summary>
        /// Entry point for every decoded camera result. After the common steps, the mode checks run
        /// in a fixed order and the first flag that is set handles the text and returns. Reordering
        /// them changes which validator wins when several flags are true at once.
        /// </summary>
        private void HandleScanResult(ZXing.Result result)
        {
            if (mScanTimer != null)
            {
                mScanTimer.Stop();
                Resolver.Resolve<ILogger>().Log(LogLevel.Info, "ScanActivity : ScanTimer is Stopped.");
            }


            // A null or empty result only shows a cancel toast. Analysis is not paused and the
            // analysis timer is not restarted in this case.
            if (result == null || string.IsNullOrEmpty(result.Text))
            {
                Toast.MakeText(this, "Scanning Cancelled", ToastLength.Long).Show();
                return;
            }

            if (mAnalysisTimer != null)
            {
                mAnalysisTimer.Stop();
            }

            scanFragment?.PauseAnalysis();

            // The analysis timer is created once with a 400 ms interval, then reused. OnTimedEvent
            // is attached only on creation, so the handler is never added twice.
            if (mAnalysisTimer == null)
            {
                mAnalysisTimer = new System.Timers.Timer();
                mAnalysisTimer.Elapsed += OnTimedEvent;
                mAnalysisTimer.Interval = 400;
            }
            mAnalysisTimer.Start();
            // The tone lasts 150 ms, and the generator is released on the main looper after the
            // same 150 ms delay to free the native audio resource.
            ToneGenerator tg = new ToneGenerator(Android.Media.Stream.Music, 100);
            tg.StartTone(global::Android.Media.Tone.CdmaPip, 150);
            new Handler(Looper.MainLooper).PostDelayed(() => tg.Release(), 150);
            if (result.Text != null && result.Text != string.Empty)
            {
                // All whitespace is removed, not just the ends. For example, "1Z 999 AA" becomes
                // "1Z999AA". Validation uses this trimmed form, while the logs record the raw
                // text.
                string trimmedResult = string.Concat(result.Text.Where(c => !Char.IsWhiteSpace(c)));
                if (IsFromShelfLocation)
                {
                    Resolver.Resolve<ILogger>().Log(LogLevel.Info, "EventLog:ScanActivity -->" +
                        "Package Scanned Using Camera for Shelf Location " +
                        result.Text + ", NetworkAvailability: " + this.IsNetworkAvailable());

                    // Shelf-location scans skip every package rule below, including the 420/421
                    // filter.
                    ValidateShelfLocation(trimmedResult);
                    return;
                }

                Resolver.Resolve<ILogger>().Log(LogLevel.Info, "EventLog:ScanActivity--> " +
                    "Package Scanned Using Camera " +
                    result.Text + ", NetworkAvailability: " + this.IsNetworkAvailable());

                //Package In Bag: Invalid Barcode
                //if the tracking number starts with 421 or 420 then ignore that
                if (trimmedResult.Trim().StartsWith("420") || trimmedResult.Trim().StartsWith("421"))
                {
                    Resolver.Resolve<ILogger>().Log(LogLevel.Info, "EventLog:ScanActivity-->Tracking Number " + result.Text + ", starting with 421 or 420 cannot be processed.");
                    return;
                }

                bool isCode128 = result.BarcodeFormat == ZXing.BarcodeFormat.DATA_MATRIX || result.BarcodeFormat == ZXing.BarcodeFormat.QR_CODE;
                var barCode = trimmedResult;
                // For DATA_MATRIX or QR_CODE results that contain '|', only the part before the
                // first '|' is kept as the barcode. For example, "ABC123|X|Y" becomes "ABC123".
                // Only the ValidateBarcode calls below use this value; the other validators get
                // the full trimmed text.
                if (isCode128 && trimmedResult.Contains('|'))
                {
                    string[] barCodeSplitArray = trimmedResult.Split('|');
                    barCode = barCodeSplitArray[0];
                }

                if (mViewTitle.Equals(GetString(Resource.String.view_5D)) || mViewTitle.Equals(GetString(Resource.String.view_0D)) || mViewTitle.Equals(GetString(Resource.String.popup_button_VerifyRMA)))
                {
                    // On the 5D, 0D and Verify RMA views, a code that matches a consolidation bag
                    // account opens the close-bag sticker list, and the other mode checks do not
                    // run.
                    if (UtilityHelper.GetConsolidationBagAccountMatch(trimmedResult, IsPpATNBagTrackingNumber, this))
                    {
                        NavigateToCloseBagListForSticker(trimmedResult);
                        return;
                    }
                }

                if (IsCloseBagListForSticker)
                {
                    ValidateForPpATNListBarcode(trimmedResult);
                    return;
                }

                if (mIsFromSmartScan)
                {
                    ValidateSmartScanBarcode(trimmedResult, isCode128);
                    return;
                }

                if (IsEATN_PPATN)
                {
                    ValidatePPATNBarCode(trimmedResult);
                    return;
                }

                if (IsLabellessReturn)
                {
                    ValidateLabellessPrelabelBarcode(trimmedResult);
                    return;
                }

                if (IsShippingTicketPreLabel)
                {
                    ValidateShippingTicketPreLabelPackage(trimmedResult);
                    return;
                }

                if (IsFromPickUpSwap)
                {
                    ValidatePickUpSwapPackageAndNavigate(trimmedResult);
                    return;
                }

                if (IsVoidScan)
                {
                    ValidateVoidScan(trimmedResult);
                    return;
                }

                if (IsTrackingNumberSearch)
                {
                    ValidateTrackNo(trimmedResult);
                    return;
                }


                // Only the Verify RMA path outside the close-poly-bag fragment passes the flag for
                // DATA_MATRIX or QR_CODE and the raw text. All other scans go in with false and
                // the trimmed text.
                if (mViewTitle.Equals(Resources.GetString(Resource.String.popup_button_VerifyRMA)) && !IsClosePolyBagFragment)
                {
                    if (IsPrelabel_Ppatn_Returns_Package)
                    {
                        ValidateLabellessPrelabelBarcode(trimmedResult);
                        return;
                    }

                    ValidateBarcode(barCode, ModuleType.Default, isCode128, result.Text);
                }
                else
                {
                    ValidateBarcode(barCode, ModuleType.Default, false, trimmedResult);
                }
            }
        }
        /// <summary>
        /// Re-enables the cancel button and refreshes the package counter. If the key-in fragment
        /// is attached under its tag, it refreshes its view too; if not, the lookup returns null
        /// and that step is skipped.
        /// </summary>
        private void OnScanCompleted()
        {
            EnableCancelButtonAction(true);
            UpdatePackageCounter();

            var keyInFragment = this.SupportFragmentManager.FindFragmentByTag("KEY_IN_FRAGMENT") as KeyInFragment;

            if (keyInFragment != null)
            {
                keyInFragment.UpdateViewonScanComplete();
            }
        }
    }
}
