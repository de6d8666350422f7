/*
 * Takes a barcode read with the device's hardware scan key and routes it according to which
 * fragment is currently visible. HandleDecodeDataPart records the scan time and answers an empty
 * barcode with an alert. Otherwise it tests GetVisibleFragment() against a chain of fragment
 * types, and the first match decides which bundle is built, which BuiltInScanRequestCode is used
 * and whether work runs on a background Task. Most branches hand the BuiltInScanner.RunValidation
 * outcome to HandleBarcodeScanResult, either directly or from a Task continuation posted back
 * through RunOnUiThread. The branches read shared state in mProcessData, such as the
 * scanned-package list and the per-session EATN and prelabel lists, and wrap their work with
 * DisableScannerDevice and EnableScannerDevice.
 */
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using AndroidX.Fragment.App;
using System;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Android.Provider;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using Microsoft.Practices.Unity;
using static Android.Views.View;
using System.Threading.Tasks;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener
    {

        /// <summary>
        /// Handles one decoded hardware scan. isConsolidatedReturns only changes routing while
        /// HomeFragment is visible: true sends the scan down the consolidated returns branch, and
        /// false lets it reach the smart scan branch further down. If the visible fragment matches
        /// none of the tested types, the barcode is only logged and nothing else happens.
        /// </summary>
        private void HandleDecodeDataPart(string barcode_data, bool isConsolidatedReturns = false)
        {
            // Exceptions thrown synchronously in the branches are caught below. Exceptions thrown
            // inside a Task.Run body stay in that task instead. Its ContinueWith continuation
            // still runs, because no continuation option restricts it, and it then sees whatever
            // value result held at that point.
            try
            {
                // Set before the empty check, so the timestamp is updated even when the barcode
                // turns out to be empty.
                mPkgScanEvent = DateTime.Now;

                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "HandleDecodeData executed");
                // A null or empty barcode skips all routing and goes straight to the alert in the
                // else branch at the end.
                if (!string.IsNullOrEmpty(barcode_data))
                {
                    // The event log line records the raw barcode and the current network
                    // availability for every non-empty scan.
                    App.Container.Resolve<ILogger>().Log(LogLevel.EVENTLOG, "EventLog:Package Scanned by HardKey " + barcode_data + ", NetworkAvaialbilty: " + IsNetworkAvailable().ToString());
                    var data = barcode_data;
                    var dataCount = 0;

                    if (data != null)
                    {
                        // The same wait text is used by every branch that shows the progress
                        // dialog.
                        string message = this.Resources.GetString(Resource.String.label_please_wait_decoding);

                        dataCount = data.Length;
                        // This is the default outcome when validation never assigns one: request
                        // code 0 and Result.Canceled. Each branch overwrites this local with the
                        // scanner's result. The background branches read it in their continuations
                        // through the lambda closure, so the value they see is the one the Task
                        // body assigned.
                        BuiltInScanValidationResult result = new BuiltInScanValidationResult() { RequestCode = 0, Result = Result.Canceled };

                        // A new dialog is created for every non-empty scan and stored in the
                        // field, which the continuations below dismiss. Only some branches call
                        // Show on it; the others leave it created but never displayed.
                        mProgressDialog = new CustomProgressDialog(this);

                        // On the close-bag sticker screen the scan fills a text field on that
                        // fragment and is not passed to BuiltInScanner.
                        if (GetVisibleFragment() is CloseBagListForSticker)
                        {
                            CloseBagListForSticker closeBagListForSticker = (CloseBagListForSticker)GetVisibleFragment();
                            // When the bag tracking box has focus, the helper is called with true.
                            // A scan it rejects clears the box rather than being used as a package
                            // number.
                            if (closeBagListForSticker.HasFocusOnBagTrackingTextbox())
                            {
                                if (UtilityHelper.GetConsolidationBagAccountMatch(data, true, this))
                                {
                                    closeBagListForSticker.SetBagTrackingNumber(data);
                                }
                                else
                                {
                                    closeBagListForSticker.SetBagTrackingNumber("");
                                }
                            }
                            else
                            {
                                // Without that focus, a scan the helper accepts with false is
                                // still treated as a bag tracking number. Any other scan goes to
                                // SetPackageNumber with a toast and isKeyIn set to false.
                                if (UtilityHelper.GetConsolidationBagAccountMatch(data, false, this))
                                {
                                    closeBagListForSticker.SetBagTrackingNumber(data);
                                }
                                else
                                {
                                    closeBagListForSticker.SetPackageNumber(data, showToastMsg: true, isKeyIn: false);
                                }
                            }
                        }
                        else if (GetVisibleFragment() is ConsolidatedManagerFragment
                               || GetVisibleFragment() is ConsolidatedManagerUsFragment
                               || (GetVisibleFragment() is HomeFragment && isConsolidatedReturns))
                        {
                            // Consolidated returns branch, taken for either consolidated manager
                            // fragment, or for HomeFragment when the caller passed true. The
                            // scanner is disabled and a non-cancelable dialog is shown, so no
                            // further hardware scan or dialog dismissal can interrupt the
                            // validation that follows.
                            DisableScannerDevice();
                            mProgressDialog.SetMessage(message);
                            mProgressDialog.SetCancelable(false);
                            mProgressDialog.Show();

                            // Validation runs off the UI thread. The bundle carries the barcode,
                            // the current scanned-package list when one exists, and the
                            // consolidated returns title.
                            Task.Run(async () =>
                            {
                                Bundle bundle = new Bundle();

                                bundle.PutString(UtilityConstant.BARCODE_DATA, data);
                                // When the list is null, KEY_SCAN_LIST is left out of the bundle
                                // instead of being written as an empty value.
                                if (mProcessData.mScannedPackagesList != null)
                                {
                                    var payloadList = UtilityHelper.Serialize(mProcessData.mScannedPackagesList);
                                    bundle.PutString(UtilityConstant.KEY_SCAN_LIST, payloadList);
                                }
                                bundle.PutString(UtilityConstant.KEY_TITLE, Resources.GetString(Resource.String.button_label_consolidated_returns));

                                // The request code given here identifies this flow.
                                // HandleBarcodeScanResult receives whatever code comes back in
                                // result.RequestCode.
                                var builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.ConsolidatedReturns_USOBS_Scan);
                                // The captured parameter is forced to true, so RunValidation and
                                // the continuation both run in consolidated mode. This also
                                // applies when the branch was entered from a consolidated manager
                                // fragment with the default false.
                                isConsolidatedReturns = true;

                                result = builtInScaner.RunValidation(data, isConsolidatedReturns);
                            }).ContinueWith((x) =>
                            {
                                // UI work is posted to the main thread: the result is handed on
                                // first and the dialog is dismissed after it.
                                RunOnUiThread(() =>
                                {
                                    HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, isConsolidatedReturns);
                                    mProgressDialog.Dismiss();
                                });

                                // EnableScannerDevice is called on the continuation's own thread,
                                // not inside the posted callback, so it can run before the UI
                                // callback has processed the result.
                                EnableScannerDevice();
                            });
                        }
                        else if (GetVisibleFragment() is ConsolidatedReturnsEuropeFragment)
                        {
                            // Europe consolidated returns branch. It uses the same dialog and
                            // scanner handling as the branch above, but
                            // mProcessData.ReturnsEuropeZebraScanType picks the request code and
                            // the extra bundle keys.
                            DisableScannerDevice();
                            mProgressDialog.SetMessage(message);
                            mProgressDialog.SetCancelable(false);
                            mProgressDialog.Show();

                            Task.Run(async () =>
                            {
                                Bundle bundle = new Bundle();

                                // The barcode, title and optional scanned list are written first
                                // and shared by both scan types below.
                                bundle.PutString(UtilityConstant.BARCODE_DATA, data);
                                bundle.PutString(UtilityConstant.KEY_TITLE, Resources.GetString(Resource.String.button_label_consolidated_returns));

                                if (mProcessData.mScannedPackagesList != null)
                                {
                                    var payloadList = UtilityHelper.Serialize(mProcessData.mScannedPackagesList);
                                    bundle.PutString(UtilityConstant.KEY_SCAN_LIST, payloadList);
                                }

                                BuiltInScanner builtInScaner = null;

                                // For PolybagAirwaybill the bundle is marked as EATN, the EATN
                                // packages already processed in this session are added, and the
                                // ScanEuropeEatn request code is used.
                                if (mProcessData.ReturnsEuropeZebraScanType == ReturnsEuropeZebraScanTypeEnum.PolybagAirwaybill)
                                {
                                    bundle.PutBoolean(UtilityConstant.KEY_IS_RETURNS_EATN, true);
                                    bundle.PutString(UtilityConstant.KEY_RETURNS_PROCESSED_EATN_LIST, UtilityHelper.Serialize(mProcessData.ProcessedConsolidationEATNPackagesInCurrentSession));

                                    builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.ConsolidatedReturnsEuropeScanEuropeEatn);
                                    // The prelabel flag is written as false after construction,
                                    // into the same Bundle instance that was passed to the
                                    // scanner.
                                    bundle.PutBoolean(UtilityConstant.KEY_IS_RETURNS_PRELABEL_PPATN, false);
                                }
                                else if (mProcessData.ReturnsEuropeZebraScanType == ReturnsEuropeZebraScanTypeEnum.GreyPolybagPpatn)
                                {
                                    // For GreyPolybagPpatn the prelabel flag is true and the
                                    // session's prelabel PPATN list is added. The EATN flag is not
                                    // written on this path.
                                    bundle.PutBoolean(UtilityConstant.KEY_IS_RETURNS_PRELABEL_PPATN, true);
                                    bundle.PutString(UtilityConstant.KEY_RETURNS_PRELABEL_PPATN_LIST, UtilityHelper.Serialize(mProcessData.ConsolidatedPrelabelPpatnPackageListInCurrentSession));

                                    builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.ConsolidatedReturnsEuropeScanGreyPolybagPpatn);
                                }

                                // As in the branch above, the captured flag is forced to true
                                // before validation and the continuation read it.
                                isConsolidatedReturns = true;

                                // Any other scan type leaves builtInScaner null, so validation is
                                // skipped and a critical entry is logged. result then keeps
                                // request code 0 and Canceled, and the continuation still passes
                                // that default to HandleBarcodeScanResult and re-enables the
                                // scanner.
                                if (builtInScaner != null)
                                {
                                    result = builtInScaner.RunValidation(data, isConsolidatedReturns);
                                }
                                else
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.CRITICAL, "HomeActivity-> HandleDecodeDataPart: built in scanner cannot be instantiated");
                                }
                            }).ContinueWith((x) =>
                            {
                                RunOnUiThread(() =>
                                {
                                    HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, isConsolidatedReturns);
                                    mProgressDialog.Dismiss();
                                });

                                EnableScannerDevice();
                            });
                        }
                        else if (GetVisibleFragment() is DriverDeliveryFragment)
                        {
                            // Driver delivery uses the same background pattern with its own title
                            // and request code. Consolidated mode is passed as false both to
                            // validation and to the result handler.
                            DisableScannerDevice();
                            mProgressDialog.SetMessage(message);
                            mProgressDialog.SetCancelable(false);
                            mProgressDialog.Show();

                            Task.Run(async () =>
                            {
                                Bundle bundle = new Bundle();
                                bundle.PutString(UtilityConstant.BARCODE_DATA, data);

                                if (mProcessData.mScannedPackagesList != null)
                                {
                                    var payloadList = UtilityHelper.Serialize(mProcessData.mScannedPackagesList);
                                    bundle.PutString(UtilityConstant.KEY_SCAN_LIST, payloadList);
                                }
                                bundle.PutString(UtilityConstant.KEY_TITLE, Resources.GetString(Resource.String.button_label_driver_delivery));

                                var builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.DriverDelivery);

                                result = builtInScaner.RunValidation(data, false);
                            }).ContinueWith((x) =>
                            {
                                RunOnUiThread(() =>
                                {
                                    HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                                    mProgressDialog.Dismiss();
                                });

                                EnableScannerDevice();
                            });
                        }
                        else if (GetVisibleFragment() is VoidScanSelectionFragment)
                        {
                            // Void scan branch: the barcode reaches only RunValidation and is not
                            // written into the bundle. The bundle carries the void-scan flag and
                            // no scanned-package list.
                            DisableScannerDevice();
                            mProgressDialog.SetMessage(message);
                            mProgressDialog.SetCancelable(false);
                            mProgressDialog.Show();

                            Task.Run(async () =>
                            {
                                Bundle bundle = new Bundle();
                                bundle.PutBoolean(UtilityConstant.KEY_IS_VOIDSCAN, true);

                                // The selected metadata provider is serialized when one is set;
                                // otherwise an empty string is stored under KEY_SCAN_OBJECT.
                                string scanObject = mProcessData.mSelectedMetaDataProvider != null ? UtilityHelper.Serialize(mProcessData.mSelectedMetaDataProvider) : "";
                                bundle.PutString(UtilityConstant.KEY_SCAN_OBJECT, scanObject);

                                var builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.VoidScan);

                                result = builtInScaner.RunValidation(data, false);
                            }).ContinueWith((x) =>
                            {
                                RunOnUiThread(() =>
                                {
                                    HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                                    mProgressDialog.Dismiss();
                                });

                                EnableScannerDevice();
                            });
                        }
                        else if (GetVisibleFragment() is CustomerDropOffFragment)
                        {
                            // On customer drop-off the scanner is disabled before the bag check,
                            // so both outcomes below have to re-enable it.
                            DisableScannerDevice();
                            // Check if scanned barcode is CloseBag for sticker printing
                            if (UtilityHelper.GetConsolidationBagAccountMatch(data, false, this))
                            {
                                // The scanner is re-enabled right away because no background work
                                // follows. Printing of close-bag details is switched off before
                                // the sticker screen opens with the scanned bag number.
                                EnableScannerDevice();
                                IsPrintingAllowedForCloseBagDetails = false;
                                NavigateToCloseBagListForSticker(data);
                            }
                            else
                            {
                                // Barcodes that are not bags follow the background validation
                                // pattern with the customer drop-off title and request code.
                                mProgressDialog.SetMessage(message);
                                mProgressDialog.SetCancelable(false);
                                mProgressDialog.Show();

                                Task.Run(async () =>
                                {
                                    Bundle bundle = new Bundle();
                                    bundle.PutString(UtilityConstant.BARCODE_DATA, data);

                                    if (mProcessData.mScannedPackagesList != null)
                                    {
                                        var payloadList = UtilityHelper.Serialize(mProcessData.mScannedPackagesList);
                                        bundle.PutString(UtilityConstant.KEY_SCAN_LIST, payloadList);
                                    }
                                    bundle.PutString(UtilityConstant.KEY_TITLE, Resources.GetString(Resource.String.button_label_customer_dropoff));

                                    var builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.CustomerDropoff);

                                    result = builtInScaner.RunValidation(data, false);
                                }).ContinueWith((x) =>
                                {
                                    RunOnUiThread(() =>
                                    {
                                        HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                                        mProgressDialog.Dismiss();
                                    });

                                    EnableScannerDevice();
                                });
                            }
                        }
                        else if (GetVisibleFragment() is EatnSummaryFragment)
                        {
                            // Runs on the calling thread with no dialog and no scanner toggling.
                            // The bundle comes from the fragment's Parameter, and when Parameter
                            // or the fragment is null the scan is ignored.
                            EatnSummaryFragment current = (GetVisibleFragment() as EatnSummaryFragment);
                            var param = current?.Parameter;
                            if (param != null)
                            {
                                BuiltInScanner builtInScanner = new BuiltInScanner(param.Bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.ChangeShippingTicket);
                                result = builtInScanner.RunValidation(data, false);
                                HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                            }
                        }
                        else if (GetVisibleFragment() is ShippingTicketPackageListFragment)
                        {
                            // Uses the same synchronous pattern with the fragment's Parameter
                            // bundle and the request code for package scans while a shipping
                            // ticket is being edited.
                            ShippingTicketPackageListFragment current = (GetVisibleFragment() as ShippingTicketPackageListFragment);
                            var param = current?.Parameter;
                            if (param != null)
                            {
                                BuiltInScanner builtInScanner = new BuiltInScanner(param.Bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.PackageScanForEditShippingTicket);
                                result = builtInScanner.RunValidation(data, false);
                                HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                            }
                        }
                        else if (GetVisibleFragment() is PickUpFragment)
                        {
                            // The pickup branches never show the dialog, so the IsShowing checks
                            // below dismiss it only if it is already showing for some other
                            // reason.
                            DisableScannerDevice();
                            System.Threading.Tasks.Task.Delay(100);

                            PickUpFragment current = (GetVisibleFragment() as PickUpFragment);
                            if (current != null)
                            {
                                // Tracking-number search sends only the search flag and the pickup
                                // title, without the scanned list, under
                                // PickUpTrackingNumberSearch.
                                if (current.IsSearchByTrackingNumber)
                                {
                                    System.Threading.Tasks.Task.Run(async () =>
                                    {
                                        Bundle bundle = new Bundle();
                                        bundle.PutBoolean(UtilityConstant.KEY_IS_TRACKING_NUMBER_SEARCH, true);
                                        bundle.PutString(UtilityConstant.KEY_TITLE, Resources.GetString(Resource.String.button_label_pickup));

                                        var builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.PickUpTrackingNumberSearch);
                                        result = builtInScaner.RunValidation(data, false);
                                    }).ContinueWith((x) =>
                                    {
                                        // In the pickup branches EnableScannerDevice runs inside
                                        // the UI callback, so the scanner comes back only after
                                        // the result has been handled.
                                        RunOnUiThread(() =>
                                        {
                                            HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                                            if (mProgressDialog != null && mProgressDialog.IsShowing)
                                            {
                                                mProgressDialog.Dismiss();
                                            }
                                            EnableScannerDevice();
                                        });
                                    });
                                }
                                else
                                {
                                    // Normal pickup scan. The flags mark a pickup that is neither
                                    // EATN/PPATN nor a package swap, and the scanned list is added
                                    // when present.
                                    System.Threading.Tasks.Task.Run(async () =>
                                    {
                                        Bundle bundle = new Bundle();
                                        bundle.PutBoolean(UtilityConstant.KEY_IS_EATN_PPATN, false);
                                        bundle.PutBoolean(UtilityConstant.KEY_IS_PICKUP, true);
                                        bundle.PutBoolean(UtilityConstant.KEY_IS_PICKUP_SWAP_PACKAGE, false);
                                        bundle.PutString(UtilityConstant.KEY_TITLE, Resources.GetString(Resource.String.button_label_pickup));

                                        if (mProcessData.mScannedPackagesList != null)
                                        {
                                            var payloadList = UtilityHelper.Serialize(mProcessData.mScannedPackagesList);
                                            bundle.PutString(UtilityConstant.KEY_SCAN_LIST, payloadList);
                                        }

                                        var builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.PickupScan);
                                        result = builtInScaner.RunValidation(data, false);
                                    }).ContinueWith((x) =>
                                    {
                                        RunOnUiThread(() =>
                                        {
                                            HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);

                                            if (mProgressDialog != null && mProgressDialog.IsShowing)
                                            {
                                                mProgressDialog.Dismiss();
                                            }
                                            EnableScannerDevice();
                                        });
                                    });
                                }
                            }
                            else
                            {
                                // When the as-cast yields null, nothing is validated and the
                                // scanner is turned back on.
                                if (mProgressDialog != null && mProgressDialog.IsShowing)
                                {
                                    mProgressDialog.Dismiss();
                                }
                                EnableScannerDevice();
                            }
                        }
                        else if (GetVisibleFragment() is PickUpScannedPackagesFragment
                            || GetVisibleFragment() is PickUpSelectedFragment)
                        {
                            // Scans made from the pickup list screens use the same bundle and
                            // PickupScan request code as a normal pickup scan, with no
                            // tracking-number mode.
                            DisableScannerDevice();
                            System.Threading.Tasks.Task.Delay(100);

                            System.Threading.Tasks.Task.Run(async () =>
                            {
                                Bundle bundle = new Bundle();
                                bundle.PutBoolean(UtilityConstant.KEY_IS_EATN_PPATN, false);
                                bundle.PutBoolean(UtilityConstant.KEY_IS_PICKUP, true);
                                bundle.PutBoolean(UtilityConstant.KEY_IS_PICKUP_SWAP_PACKAGE, false);
                                bundle.PutString(UtilityConstant.KEY_TITLE, Resources.GetString(Resource.String.button_label_pickup));

                                if (mProcessData.mScannedPackagesList != null)
                                {
                                    var payloadList = UtilityHelper.Serialize(mProcessData.mScannedPackagesList);
                                    bundle.PutString(UtilityConstant.KEY_SCAN_LIST, payloadList);
                                }

                                var builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.PickupScan);
                                result = builtInScaner.RunValidation(data, false);
                            }).ContinueWith((x) =>
                            {
                                RunOnUiThread(() =>
                                {
                                    HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);

                                    if (mProgressDialog != null && mProgressDialog.IsShowing)
                                    {
                                        mProgressDialog.Dismiss();
                                    }

                                    EnableScannerDevice();
                                });
                            });
                        }
                        else if (GetVisibleFragment() is HomeFragment)
                        {
                            // This branch is reached only with isConsolidatedReturns false,
                            // because the earlier branch takes HomeFragment when it is true. A
                            // matching bag opens the sticker screen as on customer drop-off, but
                            // here the scanner is re-enabled after the navigation.
                            DisableScannerDevice();
                            if (UtilityHelper.GetConsolidationBagAccountMatch(data, false, this))
                            {
                                IsPrintingAllowedForCloseBagDetails = false;
                                NavigateToCloseBagListForSticker(data);
                                EnableScannerDevice();
                            }
                            else
                            {
                                mProgressDialog.SetMessage(message);
                                mProgressDialog.SetCancelable(false);
                                mProgressDialog.Show();

                                // Smart scan awaits a 100 ms delay first, then builds a bundle
                                // that holds only the smart-scan flag.
                                Task.Run(async () =>
                                {
                                    await Task.Delay(100);
                                    Bundle bundle = new Bundle();
                                    bundle.PutBoolean(UtilityConstant.KEY_IS_SMART_SCAN, true);
                                    var builtInScaner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.SmartScan);
                                    result = builtInScaner.RunValidation(data, false);

                                }).ContinueWith((x) =>
                                {
                                    // This branch dismisses the dialog before handing on the
                                    // result, the reverse of the other background branches.
                                    RunOnUiThread(() =>
                                    {
                                        mProgressDialog.Dismiss();
                                        HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                                    });
                                    mProgressDialog.Dismiss();
                                    EnableScannerDevice();
                                });
                            }
                        }
                        else if (GetVisibleFragment() is LabellessReturnProcessFragment)
                        {
                            // Labelless returns run synchronously, with no dialog and no scanner
                            // toggling. The bundle has the labelless flag and the customer
                            // drop-off title.
                            Bundle bundle = new Bundle();
                            bundle.PutBoolean(UtilityConstant.KEY_IS_LABELLESS_RETURN, true);
                            bundle.PutString(UtilityConstant.KEY_TITLE, Resources.GetString(Resource.String.button_label_customer_dropoff));

                            BuiltInScanner builtInScanner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.LabellessReturnProcessScan);
                            result = builtInScanner.RunValidation(data, false);
                            // Only a result other than Canceled is handed on. On Canceled, the
                            // labelless return details drop the barcode and switch their scan type
                            // to the manual code, and the fragment with this tag is told to
                            // refresh. If no fragment has that tag, only the data changes.
                            if (result.Result != Result.Canceled)
                            {
                                HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                            }
                            else
                            {
                                mProcessData.mLabellessReturnDtls.Barcode = null;
                                mProcessData.mLabellessReturnDtls.ScanType = Utility.GetScanTypeCode(ScanModule.Manual);
                                var fragment = SupportFragmentManager.FindFragmentByTag("LABELLESSRETURN_PROCESS_SHIPPER_FRAGMENT") as LabellessReturnProcessFragment;
                                if (fragment != null)
                                {
                                    fragment.UpdateData();
                                }
                            }
                        }
                        else if (GetVisibleFragment() is InventorySearchFragment)
                        {
                            // Inventory search runs synchronously with the scanner disabled around
                            // it. IsSearchByTrackingNumber chooses between a tracking-number
                            // search and an inventory package scan.
                            DisableScannerDevice();

                            InventorySearchFragment current = (GetVisibleFragment() as InventorySearchFragment);
                            if (current != null)
                            {
                                if (current.IsSearchByTrackingNumber)
                                {
                                    Bundle bundle = new Bundle();
                                    bundle.PutBoolean(UtilityConstant.KEY_IS_TRACKING_NUMBER_SEARCH, true);
                                    // Tracking-number search uses the search_package title and
                                    // sends no scanned list.
                                    bundle.PutString(UtilityConstant.KEY_TITLE, Resources.GetString(Resource.String.search_package));

                                    BuiltInScanner builtInScanner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.InventoryTrackingNumberSearch);
                                    result = builtInScanner.RunValidation(data, false);
                                    HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                                }
                                else
                                {
                                    Bundle bundle = new Bundle();
                                    bundle.PutBoolean(UtilityConstant.KEY_IS_EATN_PPATN, false);
                                    bundle.PutBoolean(UtilityConstant.KEY_IS_INVENTORY, true);
                                    // The title is taken from the toolbar text as currently
                                    // displayed, trimmed.
                                    bundle.PutString(UtilityConstant.KEY_TITLE, toolbarTitle.Text.ToString().Trim());

                                    BuiltInScanner builtInScanner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.InventoryScan);
                                    result = builtInScanner.RunValidation(data, false);
                                    HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                                }
                            }

                            // The scanner is re-enabled whether or not the fragment was found.
                            EnableScannerDevice();
                        }   
                        else if (GetVisibleFragment() is InventoryFragment
                            || GetVisibleFragment() is InventoryScannedPackagesFragment)
                        {
                            // The inventory screens send an inventory package scan synchronously,
                            // including the scanned list when present.
                            DisableScannerDevice();
                            Bundle bundle = new Bundle();
                            bundle.PutBoolean(UtilityConstant.KEY_IS_EATN_PPATN, false);
                            bundle.PutBoolean(UtilityConstant.KEY_IS_INVENTORY, true);
                            bundle.PutString(UtilityConstant.KEY_TITLE, toolbarTitle.Text.ToString().Trim());

                            if (mProcessData.mScannedPackagesList != null)
                            {
                                var payloadList = UtilityHelper.Serialize(mProcessData.mScannedPackagesList);
                                bundle.PutString(UtilityConstant.KEY_SCAN_LIST, payloadList);
                            }

                            BuiltInScanner builtInScanner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.InventoryScan);
                            result = builtInScanner.RunValidation(data, false);
                            HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                            EnableScannerDevice();
                        }
                        else if (GetVisibleFragment() is PickUpSwapPackageFragment)
                        {
                            // A swap scan uses the same PickupScan request code as a pickup and is
                            // told apart by KEY_IS_PICKUP_SWAP_PACKAGE set to true.
                            DisableScannerDevice();
                            Bundle bundle = new Bundle();
                            bundle.PutBoolean(UtilityConstant.KEY_IS_EATN_PPATN, false);
                            bundle.PutBoolean(UtilityConstant.KEY_IS_PICKUP, true);
                            bundle.PutBoolean(UtilityConstant.KEY_IS_PICKUP_SWAP_PACKAGE, true);

                            // The CP package list is serialized only when it is non-null and has
                            // at least one entry. A null or empty list is sent as an empty string,
                            // and a missing selected package is handled the same way.
                            string cpPackageList = mProcessData.mCPPackageList != null && mProcessData.mCPPackageList.Count > 0 ? UtilityHelper.Serialize(mProcessData.mCPPackageList) : "";
                            bundle.PutString(UtilityConstant.KEY_CP_PACKAGE_LIST, cpPackageList);

                            string selectedItem = mProcessData.mSelectedCPPackage != null ? UtilityHelper.Serialize(mProcessData.mSelectedCPPackage) : "";
                            bundle.PutString(UtilityConstant.KEY_SELECTED_ITEM, selectedItem);

                            bundle.PutString(UtilityConstant.KEY_TITLE, toolbarTitle.Text.ToString().Trim());

                            if (mProcessData.mScannedPackagesList != null)
                            {
                                var payloadList = UtilityHelper.Serialize(mProcessData.mScannedPackagesList);
                                bundle.PutString(UtilityConstant.KEY_SCAN_LIST, payloadList);
                            }
                            BuiltInScanner builtInScanner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.PickupScan);
                            result = builtInScanner.RunValidation(data, false);
                            HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);

                            EnableScannerDevice();
                        }
                        else if (GetVisibleFragment() is ScannedPackagesInfoFragment)
                        {
                            // The shelf-location scan from driver delivery is synchronous; the
                            // bundle holds only the driver-delivery shelf flag.
                            DisableScannerDevice();
                            Bundle bundle = new Bundle();
                            bundle.PutBoolean(UtilityConstant.KEY_IS_SHELF_LOCATION_FROM_DRIVER_DELIVERY, true);
                            BuiltInScanner builtInScanner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.InventoryShelfLocationDriverDelivery);
                            result = builtInScanner.RunValidation(data, false);
                            HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                            EnableScannerDevice();
                        }
                        else if (GetVisibleFragment() is InventoryCarrierFragment)
                        {
                            // The shelf-location scan from inventory is synchronous; the bundle
                            // holds only the inventory shelf flag.
                            DisableScannerDevice();
                            Bundle bundle = new Bundle();
                            bundle.PutBoolean(UtilityConstant.KEY_IS_SHELF_LOCATION_FROM_INVENTORY, true);
                            BuiltInScanner builtInScanner = new BuiltInScanner(bundle, this, (int)UtilityConstant.BuiltInScanRequestCode.InventoryShelfLocation);
                            result = builtInScanner.RunValidation(data, false);
                            HandleBarcodeScanResult(result.RequestCode, result.Result, result.Intent, false);
                            EnableScannerDevice();
                        }
                        else if (GetVisibleFragment() is Fragments.ConsolidatedReturns.ClosePolybagFragment)
                        {
                            // The fragment is taken from CurrentFragment rather than from
                            // GetVisibleFragment(). The barcode goes straight to SetBarcode with
                            // the flags true and false, without BuiltInScanner validation.
                            DisableScannerDevice();
                            Fragments.ConsolidatedReturns.ClosePolybagFragment closePolybagFragment = (Fragments.ConsolidatedReturns.ClosePolybagFragment)CurrentFragment;
                            closePolybagFragment.SetBarcode(data, true, false);
                            EnableScannerDevice();
                        }
                    }
                }
                else
                {
                    // For an empty or null barcode, an information alert with a single OK button
                    // is shown. The button only dismisses the alert, and no scan handling runs.
                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                    mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.information_title));
                    mAlertDialog.SetupMessage(this.Resources.GetString(Resource.String.error_label_empty_barcode));
                    mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.label_ok), (senderAlert, args) =>
                    {
                        mAlertDialog.Dismiss();
                    });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                }
            }
            catch (Exception ex)
            {
                // Logs the exception as critical and swallows it. Scanner and dialog state stay as
                // they were when the exception was thrown, so a throw after DisableScannerDevice
                // leaves the scanner disabled.
                App.Container.Resolve<ILogger>().Log(LogLevel.CRITICAL, ex, "HandleDecodeData Failed in HomeActivity");
            }
        }

    }

}
