/*
 * Routes the result of a smart scan to the right screen. OpenDropOff picks a path from the scan
 * type string. EATN and shipping ticket data are deserialized into the shared process data, and
 * their details screen opens. PPATN data goes through HandleScanDetailsReturn with code 3, and any
 * other type shows a dialog where the user chooses drop-off or driver delivery.
 * HandleScanDetailsReturn merges new scans into the stored package list, stamps each package with
 * the scan type for its code, then updates or opens the matching fragment, while mProcessData
 * holds the state all these steps share.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Core.View;
using Google.Android.Material.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener
    {
        /// <summary>
        /// scannedPackageList is the list already held, scannedPackages is the serialized result of
        /// the new scan, and resultScanType selects the branch. Any exception thrown while a branch
        /// is being set up, such as from deserializing, is logged as an error and the method
        /// returns without navigating further.
        /// </summary>
        private void OpenDropOff(List<ScanDetails> scannedPackageList, string scannedPackages, string resultScanType)
        {
            try
            {
                switch (resultScanType)
                {
                    case "SCAN_EATN":
                        //Navigation to EATN screen
                        mProcessData.IsFromSmartScan = true;
                        // Marks the drop-off smart scan item in the navigation drawer as current,
                        // so the drawer matches the toolbar title set next.
                        mNavigationView.Menu.FindItem(Resource.Id.nav_smartScan_drop_menu).SetChecked(true);
                        SetToolBarTitle(Resource.String.smart_scan);
                        // The EATN payload is a single EATNPackageDtls object, not a list. Its
                        // scan type is set to the drop-off code before the details screen opens,
                        // so that screen reads a stamped object from mProcessData.
                        mProcessData.mEATNScanObj = UtilityHelper.Deserialize<EATNPackageDtls>(scannedPackages);
                        mProcessData.mEATNScanObj.ScanType = Utility.GetScanTypeCode(ScanModule.DropOff);
                        NavigateToView(EFragmentIdentifier.EATNDetails, string.Empty);
                        break;
                    case "SCAN_PPATN":
                        mProcessData.IsFromSmartScan = true;
                        mNavigationView.Menu.FindItem(Resource.Id.nav_smartScan_drop_menu).SetChecked(true);
                        SetToolBarTitle(Resource.String.smart_scan);
                        // Code 3 is the drop-off branch of HandleScanDetailsReturn. It merges the
                        // scan into the stored list and opens either the customer drop-off screen
                        // or the PPATN details screen.
                        HandleScanDetailsReturn(scannedPackageList, 3, scannedPackages);
                        // Reads back the list HandleScanDetailsReturn stored in mProcessData and
                        // sets the drop-off scan type on every entry again.
                        scannedPackageList = mProcessData.mScannedPackagesList.Select(c =>
                        {
                            c.ScanType = Utility.GetScanTypeCode(ScanModule.DropOff);
                            return c;
                        }).ToList();
                        break;
                    case "SCAN_SHIPPING_TICKET":
                        // Note: Navigation to SHIPPING TICKET screen
                        mProcessData.IsFromSmartScan = true;
                        mNavigationView.Menu.FindItem(Resource.Id.nav_smartScan_drop_menu).SetChecked(true);
                        SetToolBarTitle(Resource.String.smart_scan);
                        // The shipping ticket arrives wrapped in a ReRateResp. The whole response
                        // is kept in mProcessData.mReRateResp, and its ShippingTicketDetails
                        // becomes the scan object for the details screen. A response without
                        // ShippingTicketDetails makes the next line throw, which the outer catch
                        // logs.
                        mProcessData.mReRateResp = UtilityHelper.Deserialize<ReRateResp>(scannedPackages);
                        mProcessData.mShippingTicketScanObj = mProcessData.mReRateResp.ShippingTicketDetails;
                        mProcessData.mShippingTicketScanObj.ScanType = Utility.GetScanTypeCode(ScanModule.DropOff);
                        NavigateToView(EFragmentIdentifier.ShippingTicketDetails, string.Empty);
                        var logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
                        logger.Log(LogLevel.Info, "navigated to Shipping Ticket Details Screen");
                        break;
                    default:
                        // For any other scan type the user chooses the flow in a dialog with
                        // drop-off, driver delivery and cancel buttons.
                        SmartScanOptionsDialog mAlertDialog = new SmartScanOptionsDialog(this);
                        mAlertDialog.SetupOptionFirstButton(Resources.GetString(Resource.String.smart_scan), (senderAlert, args) =>
                        {
                            mProcessData.IsFromSmartScan = true;
                            mNavigationView.Menu.FindItem(Resource.Id.nav_smartScan_drop_menu).SetChecked(true);
                            SetToolBarTitle(Resource.String.smart_scan);
                            IsSmartScanOptionsDialogShown = false;
                            // The dialog is closed and the scanner turned back on before the
                            // drop-off flow runs.
                            mAlertDialog.Dismiss();
                            EnableScannerDevice();
                            // HandleSmartScanDropOffFlow catches its own exceptions, so its
                            // failures are logged there and not by this method's catch.
                            HandleSmartScanDropOffFlow(scannedPackageList, scannedPackages);
                            List<ScanDetails> dropOffPackageList = mProcessData.mScannedPackagesList.Select(c =>
                            {
                                c.ScanType = Utility.GetScanTypeCode(ScanModule.DropOff);
                                return c;
                            }).ToList();

                        });
                        mAlertDialog.SetupOptionSecondButton(Resources.GetString(Resource.String.driver_delivery), (senderAlert, args) =>
                        {
                            mProcessData.IsFromSmartScan = true;
                            mNavigationView.Menu.FindItem(Resource.Id.nav_smartScan_driver_delivery_menu).SetChecked(true);
                            SetToolBarTitle(Resource.String.driver_delivery);
                            // Code 5 merges the scan into the stored list with the delivery scan
                            // type and hands it to an already open driver delivery fragment.
                            // ShowDriverDelivery then displays that screen.
                            HandleScanDetailsReturn(scannedPackageList, 5, scannedPackages);
                            List<ScanDetails> deliveryPackageList = mProcessData.mScannedPackagesList.Select(c =>
                            {
                                c.ScanType = Utility.GetScanTypeCode(ScanModule.Delivery);
                                return c;
                            }).ToList();
                            ShowDriverDelivery();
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
                        // The flag is set just before the dialog shows and is cleared by each of
                        // its three buttons. The scanner is turned off while the dialog is up, and
                        // every button turns it back on.
                        mAlertDialog.Create();
                        IsSmartScanOptionsDialogShown = true;
                        mAlertDialog.Show();
                        DisableScannerDevice();
                        break;
                }
            }
            catch (Exception ex)
            {
                var logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
                logger.Log(LogLevel.Error, ex, "OpenDropOff Failed");
            }
        }

        /// <summary>
        /// Deserializes the scan list and merges it into _list, or uses it alone when _list is
        /// null. Then it stamps every package with the drop-off scan type, stores the result and
        /// starts the commercial invoice check. Union keeps equal packages once, as judged by
        /// ScanDetails equality, so a package scanned twice appears a single time.
        /// </summary>
        private void HandleSmartScanDropOffFlow(List<ScanDetails> _list, string data)
        {
            try
            {
                var scanResult = UtilityHelper.Deserialize<List<ScanDetails>>(data);
                if (_list != null)
                {
                    // Example: existing [A, B] united with scanned [B, C] gives [A, B, C], with
                    // existing packages first.
                    _list = _list.Union(scanResult).ToList();
                }
                else
                {
                    _list = scanResult;
                }

                SetScannedPackageList(_list);
                // The list is stored both before and after the drop-off scan type is set, so
                // mProcessData ends up holding the stamped list.
                _list = _list.Select(c =>
                            {
                                c.ScanType = Utility.GetScanTypeCode(ScanModule.DropOff);
                                return c;
                            }).ToList();
                SetScannedPackageList(_list);
                using (ICustomerDropOffManager dropoffManager = App.Container.Resolve<ICustomerDropOffManager>())
                {
                    try
                    {
                        // The wait dialog closes on every answer, and an invoice that is
                        // needed is asked about before the drop-off screen opens.
                        CommercialInvoiceCheck invoiceCheck = new CommercialInvoiceCheck { homeActivity = this, _list = _list, dropoffManager = dropoffManager };
                        // ShowProgress opens the wait dialog before the asynchronous check starts.
                        // HandleCommercialInvoiceResponse runs as a continuation once
                        // GetCommercialInvoiceRespAsync completes, whether it succeeded, faulted
                        // or was cancelled, so this method returns without waiting.
                        CommercialInvoiceProgress invoiceProgress = new CommercialInvoiceProgress { invoiceCheck = invoiceCheck };
                        invoiceProgress.ShowProgress();
                        invoiceCheck.GetCommercialInvoiceRespAsync().ContinueWith(invoiceProgress.HandleCommercialInvoiceResponse);
                    }
                    catch (Exception ex)
                    {
                        // Only failures while starting the check land here and are logged as
                        // warnings. A fault inside the asynchronous task reaches the continuation
                        // instead.
                        var logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
                        logger.Log(LogLevel.Warning, ex, "CommercialInvoiceRequiredSync operation Failed in OpenDropOff method HomeActivity");
                    }
                }
            }
            catch (Exception ex)
            {
                var logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
                logger.Log(LogLevel.Error, ex, "HandleSmartScanDropOffFlow Failed");
            }
        }
        /// <summary>
        /// requestCode chooses the module: 5 driver delivery, 3 drop-off, 2 pickup, 6 void scan and
        /// 4 inventory. Any other value only merges and stores the list. A null or empty resultData
        /// skips the merge and the switch entirely, but the key-in fragment is still refreshed at
        /// the end.
        /// </summary>
        private void HandleScanDetailsReturn(List<ScanDetails> scannedPackageList, int requestCode, String resultData)
        {
            try
            {
                if (resultData != null && !resultData.Equals(string.Empty))
                {
                    var scanResult = UtilityHelper.Deserialize<List<ScanDetails>>(resultData);
                    if (scannedPackageList != null)
                    {
                        // Same merge as in HandleSmartScanDropOffFlow: existing packages followed
                        // by new ones, without duplicates.
                        scannedPackageList = scannedPackageList.Union(scanResult).ToList();
                    }
                    else
                    {
                        scannedPackageList = scanResult;
                    }

                    SetScannedPackageList(scannedPackageList);
                    switch (requestCode)
                    {
                        case 5:
                            scannedPackageList = scannedPackageList.Select(c =>
                            {
                                c.ScanType = Utility.GetScanTypeCode(ScanModule.Delivery);
                                return c;
                            }).ToList();
                            SetScannedPackageList(scannedPackageList);
                            DriverDeliveryFragment mDriverDeliveryFragment;
                            // The delivery fragment is looked up by tag and only updated when it
                            // already exists. When no fragment has that tag, nothing is updated
                            // here.
                            mDriverDeliveryFragment = SupportFragmentManager.FindFragmentByTag("DRIVER_DELIVERY_FRAGMENT") as DriverDeliveryFragment;
                            if (mDriverDeliveryFragment != null)
                            {
                                mDriverDeliveryFragment.UpdateData(scannedPackageList);
                            }

                            break;
                        case 3:
                            scannedPackageList = scannedPackageList.Select(c =>
                            {
                                c.ScanType = Utility.GetScanTypeCode(ScanModule.DropOff);
                                return c;
                            }).ToList();
                            SetScannedPackageList(scannedPackageList);


                            // Only the first package decides the screen. For example, a first
                            // barcode of type EATN sends the whole list to the PPATN details
                            // screen, while any other first type opens or updates the customer
                            // drop-off list. An empty list makes the index throw, which the catch
                            // below logs.
                            if (scannedPackageList[0].Barcode.Type != BarcodeType.EATN &&
                                scannedPackageList[0].Barcode.Type != BarcodeType.SHIPPING_TICKET)
                            {

                                // ShowCustomerDropOff is called only when that screen is not the
                                // visible one, so a repeat scan on the drop-off screen updates it
                                // in place.
                                if (mProcessData != null && mProcessData.CurrentVisibleFragment != EFragmentIdentifier.CustomerDropOff)
                                {
                                    ShowCustomerDropOff();
                                }
                                CustomerDropOffFragment mCustomerDropOffFragment = SupportFragmentManager.FindFragmentByTag("CUSTOMER_DROPOFF_FRAGMENT") as CustomerDropOffFragment;
                                if (mCustomerDropOffFragment != null)
                                {
                                    mCustomerDropOffFragment.UpdateData(scannedPackageList);
                                }
                            }
                            else
                            {
                                NavigateToView(EFragmentIdentifier.PPATNDetails, string.Empty);
                                // On Zebra and Belretia devices the manual key-in dialog may still
                                // be open over the new screen, so it is closed after navigation.
                                if ((Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                    && mKeyInZebraFragment != null && mKeyInZebraFragment.IsVisible)
                                {
                                    mKeyInZebraFragment.Dismiss();
                                }
                            }
                            break;
                        case 2:
                            scannedPackageList = scannedPackageList.Select(c =>
                            {
                                c.ScanType = Utility.GetScanTypeCode(ScanModule.Pickup);
                                return c;
                            }).ToList();
                            SetScannedPackageList(scannedPackageList);
                            PickUpScannedPackagesFragment mPickUpScannedPackagesFragment;
                            mPickUpScannedPackagesFragment = (PickUpScannedPackagesFragment)SupportFragmentManager.FindFragmentByTag("PICKUP_SCANNED_PACKAGES_FRAGMENT");
                            // The pickup fragment is refreshed in place only when it exists and is
                            // visible. If it is missing or hidden, the pickup scanned packages
                            // screen is opened instead.
                            if (mPickUpScannedPackagesFragment != null && mPickUpScannedPackagesFragment.IsVisible)
                            {
                                mPickUpScannedPackagesFragment.UpdateData();
                            }
                            else
                            {
                                NavigateToView(EFragmentIdentifier.PickUpScannedPackages, string.Empty);
                                if ((Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                    && mKeyInZebraFragment != null && mKeyInZebraFragment.IsVisible)
                                {
                                    mKeyInZebraFragment.Dismiss();
                                }
                            }
                            break;
                        case 6:
                            // The void scan and inventory codes leave the scan type unchanged and
                            // navigate with the list as stored above.
                            NavigateToView(EFragmentIdentifier.VoidScanScannedPackage, string.Empty);
                            if ((Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                    && mKeyInZebraFragment != null && mKeyInZebraFragment.IsVisible)
                            {
                                mKeyInZebraFragment.Dismiss();
                            }
                            break;
                        case 4:
                            if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.InventorySearch)
                            {
                                // Popping with a null name and the inclusive flag clears the whole
                                // back stack, so the inventory search screen is removed before the
                                // inventory scanned packages screen opens.
                                SupportFragmentManager.PopBackStack(null, (int)PopBackStackFlags.Inclusive);
                            }
                            NavigateToView(EFragmentIdentifier.InventoryScannedPackages, string.Empty);
                            if ((Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia()))
                            {
                                if (mKeyInZebraFragment != null && mKeyInZebraFragment.IsVisible)
                                {
                                    mKeyInZebraFragment.Dismiss();
                                }
                            }
                            break;

                        default:
                            break;
                    }
                }

                // Runs on every call, including one with an empty result. The key-in fragment is
                // looked up again by tag on the UI thread so its view is updated once the scan is
                // handled.
                RunOnUiThread(() =>
                {
                    KeyInZebraFragment mKeyInZebraFragment = SupportFragmentManager.FindFragmentByTag("KEY_IN_ZEBRA_FRAGMENT") as KeyInZebraFragment;
                    if (mKeyInZebraFragment != null)
                    {
                        mKeyInZebraFragment.UpdateViewonScanComplete();
                    }

                });
            }
            catch (Exception ex)
            {
                var logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
                logger.Log(LogLevel.Error, ex, "HandleScanDetailsReturn Failed");
            }
        }

        /// <summary>
        /// Replaces the shared ProcessData that all the flows above read and write. GetProcessData
        /// returns this same instance.
        /// </summary>
        public void SetProcessData(ProcessData mProcessDataObj)
        {
            mProcessData = mProcessDataObj;
        }

        public ProcessData GetProcessData()
        {
            return mProcessData;
        }
    }
}
