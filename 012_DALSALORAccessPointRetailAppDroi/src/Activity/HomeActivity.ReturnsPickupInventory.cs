/*
 * Routes smart-scan results from the home screen into the consolidated returns, package pickup,
 * driver delivery and drop-off flows. Each entry point receives the scanned packages, either as a
 * list or as a JSON string that it deserializes. It picks a path from the barcode type, the local
 * inventory record or the consolidated response, then either navigates at once or shows a dialog
 * whose buttons do the navigation. Shared state lives in mProcessData (IsFromSmartScan, current
 * fragment and module, scanned list), alongside the checked drawer item and the toolbar title.
 * While a smart-scan option dialog is open, IsSmartScanOptionsDialogShown is true and the scanner
 * device is disabled; the buttons that close it clear the flag and re-enable the scanner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Navigation;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.View;
using AndroidX.DrawerLayout.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using AndroidX.RecyclerView.Widget;
using AndroidX.Fragment.App;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using Google.Android.Material.FloatingActionButton;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using Java.Lang;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static LinkOS.Plugin.Abstractions.DiscoveredPrinterUsb;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using static System.Net.Mime.MediaTypeNames;
using Newtonsoft.Json.Serialization;
using Java.Lang.Annotation;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Entity;
using Xamarin.Essentials;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using static Android.Content.ContentResolver;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Merges the in-memory list with the serialized list, stores the result as the current
        /// scan list, and opens the consolidation screen with an empty barcode string.
        /// </summary>
        private void OpenConsolidationReturnsMockScreen(List<ScanDetails> scannedPackageList, string scannedPackages)
        {
            var scannedPackageList1 = UtilityHelper.Deserialize<List<ScanDetails>>(scannedPackages);
            if (scannedPackageList != null)
            {
                // Union removes duplicates as judged by ScanDetails equality and keeps the items
                // of the in-memory list first, followed by the new entries from the deserialized
                // list.
                scannedPackageList = scannedPackageList.Union(scannedPackageList1).ToList();
            }
            else
            {
                // With no in-memory list, the deserialized list is used as it stands.
                scannedPackageList = scannedPackageList1;
            }
            SetScannedPackageList(scannedPackageList);
            NavigateToView(EFragmentIdentifier.ConsolidationNonConsolidationReturns, "");
        }

        /// <summary>
        /// Shows an error popup, and only its OK button moves the user into offline data capture
        /// for consolidated returns.
        /// </summary>
        public void InitiateOfflineFlowForConsolidatedReturns(string messageToDisplay = null)
        {
            // Scanning is turned off before the popup appears, and the OK handler below does not
            // turn it back on.
            EnableScanButton(false);
            DisableScannerDevice();
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.unp_error));
            // A null or empty argument falls back to the default resource message.
            var msg = string.IsNullOrEmpty(messageToDisplay) ? Resources.GetString(Resource.String.MSG0034) : messageToDisplay;
            mAlertDialog.SetupMessage(msg);
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.unp_ok),
            (senderAlert, args) =>
            {
                mAlertDialog.Dismiss();
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug,"Clicked on popup to initiate consolidated return offline flow");
                OfflineDataCaptureFragment offlineCapture = new OfflineDataCaptureFragment();
                ShowFragment(offlineCapture, "TAG_OFFLINE_DATA_CAPTURE_FRAGMENT");
                // Recording the visible fragment and the module lets later scan handling treat
                // this offline capture as part of consolidated returns rather than another module.
                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.OfflineDataCapture;
                mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;

                SetToolBarTitle(Resource.String.unp_scan_header);
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "NavigateLog: Navigated to Consolidated OfflineDataCapture");
            }
            );
            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        /// <summary>
        /// The first package's consolidated response decides the path: a partial success goes to a
        /// print/cancel popup, and anything else opens the consolidation screen with the full
        /// scanned content.
        /// </summary>
        private void InitiateOnlineFlowForConsolidatedReturns(List<ScanDetails> scannedPackages)
        {
            var scannedItem = scannedPackages.FirstOrDefault();
            if (scannedItem.ConsolidatedData.IsPartialSuccess)
            {
                CustomAlertDialog AlertDialog = new CustomAlertDialog(this);
                AlertDialog.SetupTitle(Resources.GetString(Resource.String.unp_error));
                // The tracking number from the RMA detail of the response replaces the literal
                // {Tracking_No} placeholder in the resource text.
                var msg = Resources.GetString(Resource.String.unp_partial_success_popup_msg).Replace("{Tracking_No}", scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.TrackingNumber);
                AlertDialog.SetupMessage(msg);
                AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.unp_print), (senderAlert, args) =>
                {
                    AlertDialog.Dismiss();
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug,"clicked PRINT to initiate printing");
                    PrintFragment print = new PrintFragment();
                    // This flag tells PrintFragment that it was opened from the partial-success
                    // popup.
                    print.IsCalledFromConsolidatedReturPartialSuccessDialog = true;
                    // The print fragment is added without a container view or back-stack entry, so
                    // it is not placed as the visible screen.
                    this.SupportFragmentManager.BeginTransaction().Add(print, "PRINTFRAGMENT").Commit();
                });
                AlertDialog.SetupNegativeButton(Resources.GetString(Resource.String.unp_cancel), (senderAlert, args) =>
                {
                    // Clear mutates the caller's list object, so the caller also sees it emptied
                    // once the user cancels.
                    scannedPackages.Clear();
                    AlertDialog.Dismiss();
                });
                AlertDialog.Create();
                AlertDialog.Show();
            }
            else
            {
                NavigateToView(EFragmentIdentifier.ConsolidationNonConsolidationReturns, scannedItem.Barcode.FullScannedContent);
            }
        }

        /// <summary>
        /// Declared async void, so the outer catch is the only thing that stops an exception,
        /// including one from the awaited search, from leaving the method. The catch only logs, and
        /// the user sees no message.
        /// </summary>
        private async void OpenPickup(List<ScanDetails> scannedPackageList, string scannedPackages, string resultScanType, SmartScanData smartScanData)
        {
            try
            {
                var scannedPackageList1 = UtilityHelper.Deserialize<List<ScanDetails>>(scannedPackages);
                var scannedItem = scannedPackageList1.FirstOrDefault();
                // GS1 barcodes (GS1PS or GS1_128) go to a server smart search; every other type is
                // checked against local inventory by tracking number.
                if (scannedItem.Barcode.Type == BarcodeType.GS1PS || scannedItem.Barcode.Type == BarcodeType.GS1_128)
                {
                    // All three scan lists are emptied before the search, so a GS1 scan never
                    // carries earlier packages into pickup. In demo mode nothing follows the
                    // clearing.
                    scannedPackageList1.Clear();
                    scannedPackageList.Clear();
                    mProcessData.mScannedPackagesList.Clear();
                    if (!App.IsDemoRunning)
                    {
                        if (NetworkConnectivityHelper.IsConnected(this))
                        {
                            // The progress dialog is created and shown through RunOnUiThread,
                            // because execution after the await below may not be on the UI thread.
                            RunOnUiThread(() =>
                            {
                                mProgressDialog = new CustomProgressDialog(this);
                                mProgressDialog.SetMessage(Resources.GetString(Resource.String.TEXT0007));
                                mProgressDialog.SetCancelable(false);
                                mProgressDialog.Show();
                            });
                            var searchManager = App.Container.Resolve<ISearchManager>();
                            List<Inventory> items;
                            try
                            {
                                items = await searchManager.PerformSmartSearchAsync(scannedItem.Barcode.Code, scannedItem.Barcode.Type);
                            }
                            finally
                            {
                                RunOnUiThread(() =>
                                {
                                    mProgressDialog.Dismiss();
                                });
                            }
                            // Any match opens the pickup screen preloaded with the found items; no
                            // match shows the SCAN0013 alert instead.
                            if (items.Any())
                            {
                                mProcessData.IsFromSmartScan = true;
                                mProcessData.SelectedInventoryOutboundtemsList = items;
                                mNavigationView.Menu.FindItem(Resource.Id.nav_package_pickup).SetChecked(true);
                                SetToolBarTitle(Resource.String.LABEL0011);
                                NavigateToView(EFragmentIdentifier.PickUpScannedPackages, "");
                            }
                            else
                            {
                                HandleAlertResponse(Resources.GetString(Resource.String.SCAN0013));
                            }
                        }
                        else
                        {
                            // With no network connection the search is skipped and the MSG0019
                            // alert is shown.
                            HandleAlertResponse(Resources.GetString(Resource.String.MSG0019));
                        }
                    }
                }
                else
                {
                    // Only the first local inventory record with this tracking number is checked.
                    var inventoryPackage = App.Container.Resolve<IInventoryRepository>().GetPackagesByTrackingNumber(scannedItem.Barcode.Code).FirstOrDefault();

                    // A package that has a real possession-scan date (present and not
                    // DateTime.MinValue) goes straight to pickup. Anything else, including a
                    // missing record, asks the user to choose between pickup and driver delivery.
                    if (inventoryPackage != null && inventoryPackage.PossessionScanDate.HasValue && inventoryPackage.PossessionScanDate.Value != DateTime.MinValue)
                    {
                        mProcessData.IsFromSmartScan = true;
                        mNavigationView.Menu.FindItem(Resource.Id.nav_package_pickup).SetChecked(true);
                        SetToolBarTitle(Resource.String.LABEL0011);
                        HandleScanDetailsReturn(scannedPackageList, (int)ScanModule.PackagePickup, scannedPackages);
                        // ToList forces the Select to run, and that stamps the pickup scan-type
                        // code onto each item in mProcessData.mScannedPackagesList; the reassigned
                        // local is not read again.
                        scannedPackageList = mProcessData.mScannedPackagesList.Select(c =>
                        {
                            c.ScanType = Utility.GetScanTypeCode(ScanModule.PackagePickup);
                            return c;
                        }).ToList();
                        // Returning here skips DisableScannerDevice below, so the scanner stays
                        // enabled on this direct path.
                        return;
                    }
                    else
                    {
                        SmartScanOptionsDialog mAlertDialog = new SmartScanOptionsDialog(this);
                        mAlertDialog.SetupOptionSecondButton(Resources.GetString(Resource.String.LABEL0011), (senderAlert, args) =>
                        {
                            mProcessData.IsFromSmartScan = true;
                            mNavigationView.Menu.FindItem(Resource.Id.nav_package_pickup).SetChecked(true);
                            SetToolBarTitle(Resource.String.LABEL0011);
                            HandleScanDetailsReturn(scannedPackageList, (int)ScanModule.PackagePickup, scannedPackages);
                            scannedPackageList = mProcessData.mScannedPackagesList.Select(c =>
                            {
                                c.ScanType = Utility.GetScanTypeCode(ScanModule.PackagePickup);
                                return c;
                            }).ToList();
                            IsSmartScanOptionsDialogShown = false;
                            mAlertDialog.Dismiss();
                            EnableScannerDevice();
                        });
                        mAlertDialog.SetupOptionFirstButton(Resources.GetString(Resource.String.unp_driver_del), (senderAlert, args) =>
                        {
                            // A missing or unparsable config value makes TryParse yield false, so
                            // the package-type warning is skipped and driver delivery opens
                            // directly.
                            var data = App.Container.Resolve<IAppConfig>().GetProperty("EnablePackageTypePopUpForDriverDel");
                            bool.TryParse(data, out bool supportEnablePackageTypePopup);
                            // The warning only appears when the feature flag is on and the scanned
                            // code carries no package type; the user can then proceed anyway or
                            // scan again.
                            if( supportEnablePackageTypePopup && Utility.IsPackageTypeNullOrEmpty(smartScanData.BarcodeScanned.Code))
                            {
                                this.RunOnUiThread(() =>
                                {
                                    CustomAlertDialog alertDialog = new CustomAlertDialog(this);
                                    alertDialog.SetupTitle(Resources.GetString(Resource.String.unp_error));
                                    var message = Resources.GetString(Resource.String.MSG0083);
                                    alertDialog.SetupHTMLFormattedText(message);
                                    // Proceed repeats the driver-delivery steps of the else branch
                                    // below and also closes the outer options dialog behind the
                                    // warning.
                                    alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.unp_proceed), (sender, arg) => {
                                        alertDialog.Dismiss();
                                        mProcessData.IsFromSmartScan = true;
                                        mNavigationView.Menu.FindItem(Resource.Id.nav_driver_delivery).SetChecked(true);
                                        SetToolBarTitle(Resource.String.unp_driver_del);
                                        // Unlike the pickup path, driver delivery stamps the scan
                                        // type onto the passed-in list and stores it with
                                        // SetScannedPackageList before HandleScanDetailsReturn
                                        // runs.
                                        scannedPackageList = scannedPackageList.Select(c =>
                                        {
                                            c.ScanType = Utility.GetScanTypeCode(ScanModule.DriverDelivery);
                                            return c;
                                        }).ToList();
                                        SetScannedPackageList(scannedPackageList);
                                        HandleScanDetailsReturn(scannedPackageList, (int)ScanModule.DriverDelivery, scannedPackages);
                                        ShowDriverDelivery();
                                        IsSmartScanOptionsDialogShown = false;
                                        mAlertDialog.Dismiss();
                                        EnableScannerDevice();
                                    });
                                    // Scan again closes both the warning and the options dialog
                                    // without navigating, leaving the user on the current screen
                                    // with the scanner back on.
                                    alertDialog.SetupNegativeButton(Resources.GetString(Resource.String.unp_scan_again), (sender, arg) => {
                                        IsSmartScanOptionsDialogShown = false;
                                        alertDialog.Dismiss();
                                        mAlertDialog.Dismiss();
                                        EnableScannerDevice();
                                    });
                                    alertDialog.Create();
                                    alertDialog.Show();
                                });
                                
                            }
                            else
                            {
                                mProcessData.IsFromSmartScan = true;
                                mNavigationView.Menu.FindItem(Resource.Id.nav_driver_delivery).SetChecked(true);
                                SetToolBarTitle(Resource.String.unp_driver_del);
                                scannedPackageList = scannedPackageList.Select(c =>
                                {
                                    c.ScanType = Utility.GetScanTypeCode(ScanModule.DriverDelivery);
                                    return c;
                                }).ToList();
                                SetScannedPackageList(scannedPackageList);
                                HandleScanDetailsReturn(scannedPackageList, (int)ScanModule.DriverDelivery, scannedPackages);
                                ShowDriverDelivery();
                                IsSmartScanOptionsDialogShown = false;
                                mAlertDialog.Dismiss();
                                EnableScannerDevice();
                            }
                            
                        });
                        mAlertDialog.SetupCancelButton((senderAlert, args) =>
                        {
                            IsSmartScanOptionsDialogShown = false;
                            mAlertDialog.Dismiss();
                            EnableScannerDevice();
                        });
                        mAlertDialog.Create();
                        // The flag is set before Show, so it is already true by the time the
                        // dialog is visible.
                        IsSmartScanOptionsDialogShown = true;
                        mAlertDialog.Show();
                    }
                    // Runs right after the non-blocking Show, so the scanner stays off while the
                    // options dialog is open.
                    DisableScannerDevice();
                }
            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "OpenPickup Failed");
            }
        }
        /// <summary>
        /// Offers two destinations for an inventory package: the drop-off inventory scan or package
        /// pickup. Both buttons share the dialog and scanner handling used in OpenPickup.
        /// </summary>
        private void OpenInventory(List<ScanDetails> scannedPackageList, string scannedPackages, string resultScanType)
        {
            try
            {
                SmartScanOptionsDialog mAlertDialog = new SmartScanOptionsDialog(this);
                mAlertDialog.SetupOptionFirstButton(Resources.GetString(Resource.String.unp_inventory_scan), (senderAlert, args) =>
                {
                    mProcessData.IsFromSmartScan = true;
                    mNavigationView.Menu.FindItem(Resource.Id.nav_package_dropoff).SetChecked(true);
                    SetToolBarTitle(Resource.String.unp_package_DropOff);
                    // The drop-off return-scan module handles this list, but the Select below
                    // stamps each item with the out-for-delivery scan-type code.
                    HandleScanDetailsReturn(scannedPackageList, (int)ScanModule.DropOffReturnScan, scannedPackages);
                    scannedPackageList = mProcessData.mScannedPackagesList.Select(c =>
                    {
                        c.ScanType = Utility.GetScanTypeCode(ScanModule.OutForDelivery);
                        return c;
                    }).ToList();
                    IsSmartScanOptionsDialogShown = false;
                    mAlertDialog.Dismiss();
                    EnableScannerDevice();
                });
                mAlertDialog.SetupOptionSecondButton(Resources.GetString(Resource.String.LABEL0011), (senderAlert, args) =>
                {
                    mProcessData.IsFromSmartScan = true;
                    mNavigationView.Menu.FindItem(Resource.Id.nav_package_pickup).SetChecked(true);
                    SetToolBarTitle(Resource.String.LABEL0011);
                    HandleScanDetailsReturn(scannedPackageList, (int)ScanModule.PackagePickup, scannedPackages);
                    // As in OpenPickup, ToList runs the Select only to set the pickup scan type on
                    // each shared scanned item.
                    scannedPackageList = mProcessData.mScannedPackagesList.Select(c =>
                    {
                        c.ScanType = Utility.GetScanTypeCode(ScanModule.PackagePickup);
                        return c;
                    }).ToList();
                    IsSmartScanOptionsDialogShown = false;
                    mAlertDialog.Dismiss();
                    EnableScannerDevice();
                });
                mAlertDialog.SetupCancelButton((senderAlert, args) =>
                {
                    IsSmartScanOptionsDialogShown = false;
                    mAlertDialog.Dismiss();
                    EnableScannerDevice();
                });
                mAlertDialog.Create();
                // The dialog-shown flag and the scanner disable bracket the dialog exactly as in
                // OpenPickup, and each of the three buttons undoes both.
                IsSmartScanOptionsDialogShown = true;
                mAlertDialog.Show();
                DisableScannerDevice();
            }
            catch (System.Exception ex)
            {
                // Failures while building or showing the dialog are only logged, so the screen
                // stays as it was.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "OpenInventory Failed");
            }
        }
    }
}
