/*
 * Routes results returned by the scan screens to the right place in the home activity.
 * OnActivityResult passes every result to HandleBarcodeScanResult, which branches on the request
 * code. Shelf-location results go to the packages or inventory fragment, found by tag. Other
 * successful results are first forwarded to the visible fragment, then read from the intent's
 * string extras and deserialized. They then either navigate to a screen or update an open
 * fragment. Scanned objects are stored in mProcessData for later screens to read, and smart-scan
 * results pick their module through NavigateToModule. Exceptions are logged and swallowed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using AndroidX.Fragment.App;
using Microsoft.AppCenter.Analytics;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Resource = DALSALOR.AccessPoint.RetailApp.Droid.Resource;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener
    {

        /// <summary>
        /// The flag is set before the try block, so it is set for every result, including canceled
        /// ones and ones whose handling throws. Two main branches follow: shelf-location results,
        /// and everything else. The isConsolidatedReturns argument is not read in the body.
        /// </summary>
        void HandleBarcodeScanResult(int requestCode, Result resultCode, Intent data, bool isConsolidatedReturns = false)
        {
            AvoidClosenowCloselaterPopupFromScanActivity = true;
            try
            {
                // This branch handles both shelf-location request codes. It acts only on an OK
                // result that carries a non-empty location; anything else is logged and dropped.
                if (requestCode == (int)ActionId.ACTION_ADD_SHELF_LOCATION_FOR_PACAKGES ||
                    requestCode == (int)ActionId.ACTION_ADD_SHELF_LOCATION_FOR_INVENTORY)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug,
                        "NavigateLog: " +
                        "NavigatedBack from Scan with request code: " + requestCode + " resultCode: " + resultCode);
                    // A missing extra becomes an empty string, which the check below treats as no
                    // location.
                    string ShelfLocation = data.GetStringExtra("SHELF_LOCATION_RESULT") ?? string.Empty;
                    if (resultCode == Result.Ok && ShelfLocation != null && ShelfLocation != string.Empty)
                    {
                        if (requestCode == (int)ActionId.ACTION_ADD_SHELF_LOCATION_FOR_PACAKGES)
                        {
                            // The target fragment is found by tag. If it is absent or of another
                            // type, the scanned location is discarded without any message.
                            if (SupportFragmentManager.FindFragmentByTag("SCAN_PACKAGES_INFO_FRAGMENT") is ScannedPackagesInfoFragment fragment)
                            {
                                // add shelf location to current fragment
                                fragment.UpdateShelfLocation(ShelfLocation);
                            }
                        }
                        else if (requestCode == (int)ActionId.ACTION_ADD_SHELF_LOCATION_FOR_INVENTORY)
                        {
                            // Same lookup as the packages case, against the inventory carrier
                            // fragment's tag.
                            if (SupportFragmentManager.FindFragmentByTag("INVENTORY_CARRIER_FRAGMENT") is InventoryCarrierFragment fragment)
                            {
                                // add shelf location to current fragment
                                fragment.UpdateShelfLocation(ShelfLocation);
                            }
                        }
                    }
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug,
                        "NavigateLog: " +
                        "NavigatedBack from Scan with request code: " + requestCode + " resultCode: " + resultCode);
                    // A non-OK result here is only logged. Nothing is forwarded and no state
                    // changes.
                    if (resultCode == Result.Ok)
                    {
                        // The visible fragment sees the result before any case below runs. It gets
                        // the same request code and intent, so a fragment that handles the result
                        // itself does so before the activity navigates away.
                        AndroidX.Fragment.App.Fragment visibleFragment = GetVisibleFragment();
                        if (visibleFragment != null)
                            visibleFragment.OnActivityResult(requestCode, 1, data);

                        //for smart scan
                        string resultType = data.GetStringExtra("SCAN_TYPE") ?? string.Empty;
                        // SCAN_LIST holds the serialized payload most cases below deserialize. Its
                        // shape depends on the case: a list of ScanDetails, a single
                        // EATNPackageDtls, a ReRateResp, a ShippingTicketDtls or a CPPackageData.
                        string resultData = data.GetStringExtra("SCAN_LIST") ?? string.Empty;
                        // The bag tracking number is handled on its own, before the SCAN_LIST
                        // switch. When both extras are present, both blocks run.
                        string ppATNBagTrackingNumber = data.GetStringExtra("PPATN_BAG_TRACKING_NUMBER") ?? string.Empty;
                        // Read once, before any case runs. Every HandleScanDetailsReturn call
                        // below receives this local alongside the raw JSON, including the call
                        // made later from the driver-delivery dialog's Yes button.
                        List<ScanDetails> scannedPackageList = mProcessData.mScannedPackagesList;
                        //Consolidated return list for sticker
                        if (!string.IsNullOrEmpty(ppATNBagTrackingNumber))
                        {
                            // If the sticker bag list is already showing, the number is pushed
                            // into it. Otherwise the activity navigates there. The cast relies on
                            // CurrentFragment matching CurrentVisibleFragment; if they differ, the
                            // cast throws and the catch block below logs it.
                            if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.PpATNBagList)
                            {
                                //if from inside, then set the bag tracking number
                                CloseBagListForSticker closeBagListForSticker = (CloseBagListForSticker)CurrentFragment;
                                closeBagListForSticker.SetBagTrackingNumber(ppATNBagTrackingNumber);
                            }
                            else
                            {
                                //Navigate to Close Bag List for Sticker Screen.
                                IsPrintingAllowedForCloseBagDetails = false;
                                // The printing flag is cleared before navigating, so it already
                                // holds false when the sticker screen opens.
                                NavigateToCloseBagListForSticker(ppATNBagTrackingNumber);
                            }
                        }
                        //Consolidated return list
                        if (resultData != null && resultData != string.Empty)
                        {
                            var resultLit = resultData;
                            // Resolved for every SCAN_LIST result, though only the shipping-ticket
                            // path below writes to it.
                            ILogger nlogger = App.Container.Resolve<ILogger>();
                            switch (requestCode)
                            {
                                // The consolidated-returns title is set first, so every path in
                                // this case shows it. The case then picks a path from the visible
                                // screen: close bag, sticker bag list, or anything else.
                                case (int)ActionId.ACCEPT_PLUGIN_RESULT:
                                    SetToolBarTitle(Resource.String.mn_consolidated_returns);
                                    if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.CloseBag)
                                    {
                                        ClosePolybagFragment closePolybagFragment = (ClosePolybagFragment)CurrentFragment;
                                        // Every scanned item that has a Barcode is passed in list
                                        // order; items without one are skipped. The break inside
                                        // this if leaves the switch, skipping the remaining
                                        // branches.
                                        List<ScanDetails> scanDetails = resultLit.Deserialize<List<ScanDetails>>();
                                        foreach (var item in scanDetails)
                                        {
                                            if (item.Barcode != null)
                                                closePolybagFragment.SetBarcode(item.Barcode.Code, false, false);
                                        }
                                        break;
                                    }
                                    else if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.PpATNBagList)
                                    {
                                        CloseBagListForSticker closeBagListForSticker = (CloseBagListForSticker)CurrentFragment;
                                        List<ScanDetails> scanDetails = resultLit.Deserialize<List<ScanDetails>>();
                                        foreach (var item in scanDetails)
                                        {
                                            if (item.Barcode != null)
                                                closeBagListForSticker.SetBarcode(item.Barcode.Code, false,false); ;
                                        }
                                        break;
                                    }
                                    else
                                    {
                                        // Example: with eATN consolidation on and an alert type
                                        // other than Manual, the payload is read as one
                                        // EATNPackageDtls, not a list, and the Europe screen
                                        // opens. With the type Manual, only the alert is shown.
                                        // With consolidation off, the list path below runs.
                                        if (Utility.IsConsolidateEatnPacakge && Utility.GetCloseBagAlertType() != CloseBagAlertType.Manual)
                                        {
                                            mProcessData.mEATNScanObj = resultLit.Deserialize<EATNPackageDtls>();
                                            mProcessData.mEATNScanObj.ScanType = Utility.GetScanTypeCode(ScanModule.EATN_CLOSE_BAG_PKG);
                                            NavigateToView(EFragmentIdentifier.ConsolidatedReturnsEurope, "");
                                        }
                                        else if (Utility.IsConsolidateEatnPacakge)
                                            ShowCloseBagAlertOnSmartScanScreen(CloseBagAlertType.Manual, true);
                                        else
                                        {
                                            List<ScanDetails> scanDetails = resultLit.Deserialize<List<ScanDetails>>();
                                            // An empty or unreadable list does nothing further.
                                            if (scanDetails != null && scanDetails.Count > 0)
                                            {
                                                // The whole list is stored before the flow starts.
                                                // Offline versus online is decided from the first
                                                // item alone.
                                                SetScannedPackageList(scanDetails);
                                                if (scanDetails.FirstOrDefault().ConsolidatedData.IsOffline)
                                                {
                                                    InitiateOfflineFlowForConsolidatedReturns();
                                                }
                                                else
                                                {
                                                    InitiateOnlineFlowForConsolidatedReturns(scanDetails);
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case (int)ActionId.ACTION_SMART_SCAN:
                                    // SMART_SCAN_RESULT carries the module choice separately from
                                    // SCAN_LIST. The payload itself still comes from resultLit.
                                    string smartScanResult = data.GetStringExtra("SMART_SCAN_RESULT") ?? string.Empty;
                                    SmartScanData smartScanScannedData = smartScanResult.Deserialize<SmartScanData>();
                                    // The eATN handling is used when the scan's module is eATN or
                                    // when consolidation is on for any module. It mirrors the
                                    // ACCEPT_PLUGIN_RESULT logic, but here the title is set only
                                    // after navigating, and the manual alert gets false as its
                                    // second argument.
                                    if (smartScanScannedData.ModuleType == ModuleType._EATN || Utility.IsConsolidateEatnPacakge)
                                    {
                                        if (Utility.IsConsolidateEatnPacakge && Utility.GetCloseBagAlertType() != CloseBagAlertType.Manual)
                                        {
                                            mProcessData.mEATNScanObj = resultLit.Deserialize<EATNPackageDtls>();
                                            mProcessData.mEATNScanObj.ScanType = Utility.GetScanTypeCode(ScanModule.EATN_CLOSE_BAG_PKG);
                                            NavigateToView(EFragmentIdentifier.ConsolidatedReturnsEurope, "");
                                            SetToolBarTitle(Resource.String.mn_consolidated_returns);
                                        }
                                        else if (Utility.IsConsolidateEatnPacakge)
                                            ShowCloseBagAlertOnSmartScanScreen(CloseBagAlertType.Manual, false);
                                        else
                                        {

                                            List<ScanDetails> scanDetails = resultLit.Deserialize<List<ScanDetails>>();
                                            if (scanDetails != null && scanDetails.Count > 0)
                                            {
                                                SetScannedPackageList(scanDetails);
                                                if (scanDetails.FirstOrDefault().ConsolidatedData.IsOffline)
                                                {
                                                    InitiateOfflineFlowForConsolidatedReturns();
                                                }
                                                else
                                                {
                                                    InitiateOnlineFlowForConsolidatedReturns(scanDetails);
                                                    SetToolBarTitle(Resource.String.mn_consolidated_returns);
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // Zebra and Belretia devices can leave the key-in dialog
                                        // open over the new screen, so it is dismissed once
                                        // navigation is done.
                                        NavigateToModule(smartScanScannedData, resultLit, resultType);
                                        // Runs after NavigateToModule returns. The dismissal
                                        // therefore happens only on those device types and only
                                        // while the key-in fragment is showing.
                                        if ((Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia()) && mKeyInZebraFragment != null && mKeyInZebraFragment.IsVisible)
                                        {
                                            // For Zebra added launch forcefully
                                            mKeyInZebraFragment.Dismiss();
                                        }
                                    }
                                    break;
                                case (int)ActionId.ACTION_DRIVER_DELIVERY:
                                    // This deserialized list is used only to check the first
                                    // item's package type. The handler itself receives
                                    // scannedPackageList and the raw JSON.
                                    List<ScanDetails> scannedPackagesList = resultLit.Deserialize<List<ScanDetails>>();

                                    //driver delivery)
                                    bool isEnablePackageTypePopUpForDriverDel;
                                    string str = App.Container.Resolve<IAppConfig>().GetProperty("EnablePackageTypePopUpForDriverDel");
                                    // If the setting is missing or not a valid boolean, TryParse
                                    // leaves the flag false and the popup is never considered.
                                    bool.TryParse(str, out isEnablePackageTypePopUpForDriverDel);
                                    // The popup applies only on Zebra or Belretia devices and only
                                    // when the driver-delivery screen is the visible one. In every
                                    // other case the scan is handled straight away below.
                                    if (isEnablePackageTypePopUpForDriverDel && visibleFragment != null && visibleFragment is DriverDeliveryFragment)
                                    {
                                        if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                        {
                                            // Only the first scanned item is checked. An empty
                                            // list makes First throw, which the catch block logs.
                                            if (Utility.IsPackageTypeNullOrEmpty(scannedPackagesList.First().Barcode.Code))
                                            {
                                                // The dialog is built on the UI thread, and the
                                                // scanner is disabled while it is open. Both buttons
                                                // re-enable the scanner. Only Yes goes on to handle
                                                // the scan; No drops it.
                                                RunOnUiThread(() =>
                                                {
                                                    string message = Resources.GetString(Resource.String.msg_package_not_configured_for_package_management);
                                                    var alertDialog = new CustomAlertDialog(this);
                                                    alertDialog.SetupTitle(Resources.GetString(Resource.String.my_package_item));
                                                    alertDialog.SetupHTMLFormattedText(message);
                                                    alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.Yes), delegate (Object sender, EventArgs arg)
                                                    {
                                                        alertDialog.Dismiss();
                                                        EnableScannerDevice();
                                                        HandleScanDetailsReturn(scannedPackageList,
                                                        5, resultLit);

                                                    });
                                                    alertDialog.SetupNegativeButton(Resources.GetString(Resource.String.No), delegate (Object sender, EventArgs arg)
                                                    {
                                                        alertDialog.Dismiss();
                                                        EnableScannerDevice();
                                                    });
                                                    alertDialog.Create();
                                                    alertDialog.Show();
                                                    DisableScannerDevice();
                                                });
                                                // This break skips the direct call below, so while
                                                // the dialog is open the scan is handled only
                                                // through its Yes button.
                                                break;
                                            }
                                        }
                                    }
                                    // HandleScanDetailsReturn's driver delivery is 5.
                                    HandleScanDetailsReturn(scannedPackageList,
                                    5, resultLit);
                                    break;
                                // Three request codes share one handler and differ only in the
                                // flow number. For example, ACTION_PICK_UP maps to 2. A drop-off
                                // returning an eATN or shipping ticket jumps to the ACTION_EATN
                                // case instead.
                                case (int)ActionId.ACTION_DROP_OFF:
                                case (int)ActionId.ACTION_PICK_UP:
                                case (int)ActionId.ACTION_INVENTORY:
                                    // A drop-off scan gives back an eATN or a shipping ticket as the print label scan does.
                                    if (requestCode == (int)ActionId.ACTION_DROP_OFF && (resultType == "SCAN_EATN" || resultType == "SCAN_SHIPPING_TICKET"))
                                        goto case (int)ActionId.ACTION_EATN;
                                    // HandleScanDetailsReturn numbers its flows its own way: 3 drop-off, 2 pickup, 4 inventory.
                                    HandleScanDetailsReturn(scannedPackageList,
                                    requestCode == (int)ActionId.ACTION_DROP_OFF ? 3 : requestCode == (int)ActionId.ACTION_PICK_UP ? 2 : 4, resultLit);
                                    break;

                                // ACTION_EATN branches on the returned scan type. It can also be
                                // reached from the drop-off case through the goto above.
                                case (int)ActionId.ACTION_EATN:
                                    if (resultType == "SCAN_EATN")
                                    {
                                        // The eATN object is stored before the branch, so the
                                        // Europe screen, the manual alert and the details screen
                                        // all read the same object.
                                        mProcessData.mEATNScanObj = resultLit.Deserialize<EATNPackageDtls>();
                                        if (Utility.IsConsolidateEatnPacakge && Utility.GetCloseBagAlertType() != CloseBagAlertType.Manual)
                                        {
                                            mProcessData.mEATNScanObj.ScanType = Utility.GetScanTypeCode(ScanModule.EATN_CLOSE_BAG_PKG);
                                            NavigateToView(EFragmentIdentifier.ConsolidatedReturnsEurope, "");
                                            SetToolBarTitle(Resource.String.mn_consolidated_returns);
                                        }
                                        else if (Utility.IsConsolidateEatnPacakge && Utility.GetCloseBagAlertType() == CloseBagAlertType.Manual)
                                            ShowCloseBagAlertOnSmartScanScreen(CloseBagAlertType.Manual, true);
                                        else
                                            NavigateToView(EFragmentIdentifier.EATNDetails);
                                        //Hides the Zebra soft keypad: see the shipping ticket case below
                                        if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                            if (mKeyInZebraFragment != null && mKeyInZebraFragment.IsVisible)
                                            {
                                                // For Zebra added launch forcefully
                                                mKeyInZebraFragment.Dismiss();
                                            }

                                    }
                                    else if (resultType == "SCAN_PPATN")
                                    {
                                        // For PPATN, and for any unrecognized type in the else
                                        // below, HandleScanDetailsReturn receives the request code
                                        // itself rather than one of its own flow numbers.
                                        HandleScanDetailsReturn(scannedPackageList,
                                        requestCode, resultLit);
                                    }
                                    else if (resultType == "SCAN_SHIPPING_TICKET")
                                    {
                                        // The shipping ticket arrives wrapped in a ReRateResp.
                                        // Both the full response and its ticket details are stored
                                        // for the details screen to read.
                                        mProcessData.mReRateResp = resultLit.Deserialize<ReRateResp>();
                                        mProcessData.mShippingTicketScanObj = mProcessData.mReRateResp.ShippingTicketDetails;
                                        nlogger.Log(LogLevel.Debug, $"navigated to Shipping Ticket Details Screen");
                                        NavigateToView(EFragmentIdentifier.ShippingTicketDetails);
                                        //While performing scan through Zebra input device , after scanning an EATN package , the soft keypad is visible . Need to disable it while navigating to EATN Scan Summary Screen
                                        if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                            if (mKeyInZebraFragment != null && mKeyInZebraFragment.IsVisible)
                                            {
                                                // For Zebra added launch forcefully
                                                mKeyInZebraFragment.Dismiss();
                                            }
                                    }
                                    else
                                    {
                                        HandleScanDetailsReturn(scannedPackageList,
                                        requestCode, resultLit);
                                    }

                                    break;

                                case (int)ActionId.UPDATE_ATN_TRACKER:
                                    // Only a pre-label PPATN scan acts here; other result types
                                    // under this request code are ignored. The open eATN summary,
                                    // found by tag, is refreshed with the newly stored object.
                                    if (resultType == "SCAN_PPATN_PRE_LABEL")
                                    {
                                        //Process is same as in case of scan EATN.
                                        mProcessData.mEATNScanObj = resultLit.Deserialize<EATNPackageDtls>();
                                        EatnSummaryFragment eatnSummaryFragment = SupportFragmentManager.FindFragmentByTag("EATN_SUMMARY_FRAGMENT") as EatnSummaryFragment;
                                        if (eatnSummaryFragment != null)
                                        {
                                            eatnSummaryFragment.UpdateData(mProcessData.mEATNScanObj);
                                        }

                                    }
                                    break;
                                case (int)ActionId.UPDATE_LABEL_LESS_RETURN:
                                    // if scanned data type != 4 (tracking number) then treated as phone number
                                    if (resultType == "SCAN_LABELLESS_RETURN_PRE_LABEL")
                                    {
                                        if (resultData != null && resultData != string.Empty)
                                        {
                                            var resultLitLabelLess = resultData;
                                            List<ScanDetails> scanDetails = resultLitLabelLess.Deserialize<List<ScanDetails>>();
                                            // Only the first scanned item is considered. A
                                            // TRACKING barcode is ignored here; any other type is
                                            // stored on the labelless return and the screen is
                                            // refreshed.
                                            if (scanDetails[0].Barcode.Type != BarcodeType.TRACKING)
                                            {
                                                // The type test is false for null, so a missing
                                                // labelless return skips the update. The open
                                                // fragment is still refreshed below.
                                                if ((mProcessData != null) && (mProcessData.mLabellessReturnDtls is LabellessReturnDtls))
                                                {
                                                    mProcessData.mLabellessReturnDtls.Barcode = scanDetails[0].Barcode;
                                                    mProcessData.mLabellessReturnDtls.ScanType = Utility.GetScanTypeCode(ScanModule.LABEL_LESS_RETURN);
                                                }

                                                LabellessReturnProcessFragment fragment = SupportFragmentManager.FindFragmentByTag("LABELLESSRETURN_PROCESS_SHIPPER_FRAGMENT") as LabellessReturnProcessFragment;
                                                if (fragment != null)
                                                {
                                                    fragment.UpdateData();
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case (int)ActionId.UPDATE_SHIPPING_PPATN_PPTICKET:
                                    // The stored ticket is replaced on every pre-label scan. The
                                    // open list fragment is refreshed only when deserialization
                                    // produced an object.
                                    if (resultType == "SCAN_TYPE_SHIPPING_TICKET_PRE_LABEL")
                                    {
                                        mProcessData.mShippingTicketScanObj = resultLit.Deserialize<ShippingTicketDtls>();
                                        ShippingTicketPackageListFragment fragment = SupportFragmentManager.FindFragmentByTag("SHIPPING_TICKET_PACKAGE_LIST_FRAGMENT") as ShippingTicketPackageListFragment;
                                        if (fragment != null && mProcessData.mShippingTicketScanObj != null)
                                        {
                                            fragment.UpdateData();
                                        }
                                    }
                                    break;

                                case (int)ActionId.PICK_UP_SWAP:
                                    // The inner switch picks the swap path by result type. Any
                                    // other type falls to the default and is handled with the
                                    // request code, as in the eATN case.
                                    switch (resultType)
                                    {
                                        //Pick up swap
                                        case "SCAN_PICK_UP_SWAP":
                                            // The selected package is stored on all devices. Only
                                            // Zebra and Belretia devices refresh the swap screen
                                            // here, because on other devices the fragment gets the
                                            // result through the forwarded OnActivityResult.
                                            CPPackageData selectedSearchedPackageDetails = resultLit.Deserialize<CPPackageData>();
                                            // This reference replaces any package selected
                                            // earlier. Fragments that read mSelectedCPPackage
                                            // afterwards see the new one.
                                            mProcessData.mSelectedCPPackage = selectedSearchedPackageDetails;
                                            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                            {
                                                PickUpSwapPackageFragment fragment = SupportFragmentManager.FindFragmentByTag("PICKUP_SWAP_PACKAGE_FRAGMENT") as PickUpSwapPackageFragment;
                                                if (fragment != null)
                                                {
                                                    fragment.UpdateData();
                                                }
                                                //For Zebra added launch forcefully
                                                if (mKeyInZebraFragment != null && mKeyInZebraFragment.IsVisible)
                                                {
                                                    mKeyInZebraFragment.Dismiss();
                                                }
                                            }

                                            break;

                                        default:
                                            HandleScanDetailsReturn(scannedPackageList,
                                        requestCode, resultLit);
                                            break;


                                    }

                                    break;

                                // The last scanned item supplies the tracking number. Example:
                                // three items scanned, so the third item's barcode code is passed.
                                // An empty list, or a last item without a barcode, passes an empty
                                // string.
                                case (int)ActionId.UPDATE_CONSOLIDATED_RETURNS_EUROPE_TRACKINGNUMBER:
                                    if (resultData != null && resultData != string.Empty)
                                    {
                                        List<ScanDetails> scanDetails = resultData.Deserialize<List<ScanDetails>>();
                                        ConsolidatedReturnsEuropeFragment fragment = SupportFragmentManager.FindFragmentByTag("TAG_CONSOLIDATED_RETURN_EUROPE_FRAGMENT") as ConsolidatedReturnsEuropeFragment;
                                        if (fragment != null)
                                        {
                                            string TrackingNumber = scanDetails != null && scanDetails.Count > 0 ? scanDetails.LastOrDefault().Barcode != null ? scanDetails.LastOrDefault().Barcode.Code : string.Empty : string.Empty;
                                            fragment.Update_PackageToLinkWithEatn(TrackingNumber);
                                        }
                                    }
                                    break;
                                case (int)ActionId.UPDATE_CONSOLIDATED_MOBILE_SCAN_EUROPE_TRACKINGNUMBER:
                                    if (resultData != null && resultData != string.Empty)
                                    {
                                        // This payload is a single EATNPackageDtls, not a list.
                                        // The Europe fragment is updated only if it is currently
                                        // attached under its tag.
                                        EATNPackageDtls eATNPackageDtls = resultData.Deserialize<EATNPackageDtls>();
                                        //Updating the lst item mobile Barcode with data
                                        ConsolidatedReturnsEuropeFragment fragment = SupportFragmentManager.FindFragmentByTag("TAG_CONSOLIDATED_RETURN_EUROPE_FRAGMENT") as ConsolidatedReturnsEuropeFragment;
                                        if (fragment != null)
                                            fragment.UpdateMobileBarcodeForZebra(eATNPackageDtls);
                                    }
                                    break;
                                default:
                                    // A void scan comes back under the scan screen's request code
                                    // (0 from the camera, 14 from the hardware scanner) and lands
                                    // on the void screen, HandleScanDetailsReturn's 6.
                                    if (resultType == "SCAN_VOID_SCAN")
                                    {
                                        HandleScanDetailsReturn(scannedPackageList, 6, resultLit);
                                    }
                                    break;
                            }
                            // Runs after every case whenever SCAN_LIST was non-empty, so an open
                            // key-in fragment is told the scan finished whatever the request code
                            // was.
                            RunOnUiThread(() =>
                            {
                                //For Zebra added launch forcefully
                                KeyInZebraFragment KeyInZebraFragment = SupportFragmentManager.FindFragmentByTag("KEY_IN_ZEBRA_FRAGMENT") as KeyInZebraFragment;
                                if (KeyInZebraFragment != null)
                                    KeyInZebraFragment.UpdateViewonScanComplete();

                            });
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                if (this != null)
                {
                    // The same key-in notification runs when handling throws, so an open key-in
                    // fragment is also updated on the failure path.
                    RunOnUiThread(() =>
                    {
                        //For Zebra added launch forcefully
                        KeyInZebraFragment KeyInZebraFragment = SupportFragmentManager.FindFragmentByTag("KEY_IN_ZEBRA_FRAGMENT") as KeyInZebraFragment;
                        if (KeyInZebraFragment != null)
                            KeyInZebraFragment.UpdateViewonScanComplete();
                    });
                }
                // The exception is logged and not rethrown. Changes already made to mProcessData,
                // and any navigation that already happened, are not undone.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, exc, "HandleBarcodeScanResult Failed");
            }
        }


        /// <summary>
        /// The base handling runs first, then every result goes through the scan handler with the
        /// consolidated-returns argument set to false. Results from non-scan activities are logged
        /// there too.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            HandleBarcodeScanResult(requestCode, resultCode, data, false);
        }

        /// <summary>
        /// Opens the module named by the smart-scan data, passing along the current scanned list,
        /// the raw payload and the scan type. ModuleType values other than the four listed do
        /// nothing.
        /// </summary>
        private void NavigateToModule(SmartScanData smartScanData, string scannedPackages,
            string resultScanType)
        {
            try
            {
                List<ScanDetails> scannedPackagesList = mProcessData.mScannedPackagesList;
                switch (smartScanData.ModuleType)
                {
                    case ModuleType.Dropoff:
                        OpenDropOff(scannedPackagesList,
                            scannedPackages, resultScanType);
                        break;
                    case ModuleType.Pickup:
                        OpenPickup(scannedPackagesList,
                            scannedPackages, resultScanType, smartScanData);
                        break;
                    case ModuleType.Inventory:
                        OpenInventory(scannedPackagesList,
                            scannedPackages, resultScanType);
                        break;
                    case ModuleType.DriverDelivery:
                        // The smart-scan marker is set before the handler runs, so
                        // HandleScanDetailsReturn can already read it.
                        mProcessData.IsFromSmartScan = true;
                        // Unlike the ACTION_DRIVER_DELIVERY case, the scan is handled first and
                        // the package-type check comes afterwards. The check decides only between
                        // the notice and ShowDriverDelivery, and it applies on every device type.
                        HandleScanDetailsReturn(scannedPackagesList,
                            (int)ActionId.ACTION_DRIVER_DELIVERY, scannedPackages);

                        bool isEnablePackageTypePopUpForDriverDel;
                        string strEnablePackageTypePopUpForDriverDel = App.Container.Resolve<IAppConfig>().GetProperty("EnablePackageTypePopUpForDriverDel");
                        bool.TryParse(strEnablePackageTypePopUpForDriverDel, out isEnablePackageTypePopUpForDriverDel);
                        // The check uses the barcode recorded in the smart-scan data, not the
                        // SCAN_LIST payload. A missing or unparseable setting leaves the flag
                        // false and goes straight to ShowDriverDelivery.
                        if (isEnablePackageTypePopUpForDriverDel && Utility.IsPackageTypeNullOrEmpty(smartScanData.BarcodeScanned.Code))
                        {
                            RunOnUiThread(() =>
                            {
                                string message = Resources.GetString(Resource.String.msg_package_not_configured_for_package_management);
                                var alertDialog = new CustomAlertDialog(this);
                                alertDialog.SetupTitle(Resources.GetString(Resource.String.my_package_item));
                                alertDialog.SetupHTMLFormattedText(message);
                                // OK only closes the notice. When the notice is shown,
                                // ShowDriverDelivery is not called.
                                alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), delegate (Object sender, EventArgs arg)
                                {
                                    alertDialog.Dismiss();
                                });
                                alertDialog.Create();
                                alertDialog.Show();
                            });
                        }
                        else
                        {
                            ShowDriverDelivery();
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and swallowed, so the caller continues with the key-in
                // dismissal check.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, exc, "NavigateToModule Failed");
            }
        }

    }
}
