/*
 * Lists the packages held in the shared process data, lets the user open one on the carrier
 * screen, and submits them as inventory scans. OnResume reads the process data from TakeAction,
 * gives each package the inventory scan-type options and a payment-due flag, then binds the list
 * to the adapter. The adapter reports list edits through IAdapterAction.UpdateScannedList, which
 * stores the list and refreshes the badge and submit button. On submit, 5F packages that still
 * need payment are held back and the rest are sent. The screen then keeps the held packages or
 * clears the process data and returns home, first warning about returned packages from other
 * carriers.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Inventory Scanned Packages Fragment
    /// </summary>
    public class InventoryScannedPackagesFragment : BaseFragment, IAdapterAction
    {
        private View mContentView;
        private LinearLayout mTitleViewBlock1;
        private TextView mTitleView1;
        private Button mSubmitButton;
        private InventoryScannedPackageAdapter adapter;
        /// <summary>
        /// Shared process data, fetched again from TakeAction on every resume; its
        /// mScannedPackagesList is the one list that the adapter, the badge, the submit button and
        /// the submit handler all read.
        /// </summary>
        private ProcessData mProcessData;
        private TextView mScannedPackagecount;
        private View emptyView;
        RecyclerView mInventoryPackagesRV;
        /// <summary>
        /// Set only in OnCreate and stays false when no access point details are returned, which
        /// removes the 5F option in OnResume.
        /// </summary>
        private bool mIsClickAndCollect;
        private bool bSwipeEnabled = true;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var apDetails = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails();
            if (apDetails != null)
                mIsClickAndCollect = apDetails.IsClickAndCollect;
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater,
            Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // attachToRoot is false, so the fragment manager adds the view to the container
            // itself.
            mContentView = inflater.Inflate(Resource.Layout.InventoryNewListFragment, container, false);
            mTitleViewBlock1 = mContentView.FindViewById<LinearLayout>(Resource.Id.llLoadTitleBlock1);
            mSubmitButton = mContentView.FindViewById<Button>(Resource.Id.btnComoplete);
            mTitleViewBlock1.Visibility = ViewStates.Visible;
            mTitleView1 = mContentView.FindViewById<TextView>(Resource.Id.tvLoadTitle1);
            mSubmitButton.Click += MSubmitButton_Click;
            mScannedPackagecount = mContentView.FindViewById<TextView>(Resource.Id.tvLoadBadgeCount);
            emptyView = mContentView.FindViewById<TextView>(Resource.Id.tvLoadEmpty);
            mInventoryPackagesRV = mContentView.FindViewById<RecyclerView>(Resource.Id.rvLoadList);
            // Only the layout manager is set here; the adapter is built in OnResume, so each
            // return to this screen binds the current process data list.
            var layoutManager = new RecyclerViewLinearLayoutManager(Activity);
            layoutManager.Orientation = LinearLayoutManager.Vertical;
            mInventoryPackagesRV.SetLayoutManager(layoutManager);
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Zebra and Belretia devices use the key-in button. All other devices use the
            // on-screen scan button.
            if(Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                TakeAction.EnableKeyInButton(true);
            else
                TakeAction.EnableScanButton(true);
            SetTextForSyncTimer(mContentView);
            // The packages changed below are the same objects later handed to the adapter, so the
            // scan types and payment flags set here are what the rows show.
            mProcessData = TakeAction.GetProcessData();
            List<ScanDetails> objScanDetailsItems = mProcessData.mScannedPackagesList;
            using (IConfigureItemManager configureItemManager = App.Container.Resolve<IConfigureItemManager>())
            {
                // Keeps only metadata items of the inventory-scan type; this one list is shared by
                // every package, so the label changes below show in every row.
                var inventoryScanTypes = configureItemManager.FetchMetaDataItems().Where(x => x.MetaDataType == (int)MetaDataType.InventoryScan).ToList();
                // Overwrites the stored display values of the ZO and 5F options with localized
                // strings from the resources.
                inventoryScanTypes.Where(o => o.Code == "ZO").ToList().ForEach(i => i.Value = Resources.GetString(Resource.String.INVENTORY_RETURNED_TO_FACILITY));
                inventoryScanTypes.Where(o => o.Code == "5F").ToList().ForEach(i => i.Value = Resources.GetString(Resource.String.RECEIVED));
                // When the access point is not click-and-collect, the 5F option is removed so no
                // row can offer it; only the first item with that code is removed.
                if (!mIsClickAndCollect)
                {
                    var receivedFromCustomerOption = inventoryScanTypes.FirstOrDefault(o => o.Code.Equals("5F"));
                    if (receivedFromCustomerOption != null)
                        inventoryScanTypes.Remove(receivedFromCustomerOption);
                }
                // A null list skips this step, and the adapter is then given null.
                if (objScanDetailsItems != null)
                {
                    using (IInventoryManager invManager = App.Container.Resolve<IInventoryManager>())
                    {
                        // Each package gets the shared option list and a payment flag looked up by
                        // its barcode; the submit handler uses this flag to hold back 5F packages.
                        objScanDetailsItems.ForEach(package =>
                        {
                            package.InventoryScanTypes = inventoryScanTypes;
                            package.IsPaymentRequired = invManager.IsTrackNoWithMoniesDue(package.Barcode.Code);
                        });
                    }
                }
            }
            // A new adapter replaces the previous one on each resume.
            adapter = new InventoryScannedPackageAdapter(Activity, mInventoryPackagesRV, objScanDetailsItems, this);
            adapter.ItemClick += List_Item_Click;
            mInventoryPackagesRV.AddItemDecoration(new DividerItemDecoration(Activity));
            mInventoryPackagesRV.SetAdapter(adapter);
            UpdatePackageCounter();
        }

        /// <summary>
        /// go to the scan details page when the list item clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="position"></param>
        private void List_Item_Click(object sender, int position)
        {
            // Perform action on click
            ScanDetails item = adapter.GetSelectedItem(position);
            // Falls back to an empty string when either the barcode or its code is null, so the
            // log line never prints a null.
            string barcodeNumber = item.Barcode == null ? string.Empty : item.Barcode.Code == null ? string.Empty : item.Barcode.Code;
            string scanType = string.Empty;
            scanType = item.ScanType;

            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, new string[] { string.Format("InventoryScannedPackages screen -> barcode {0} selected with scan type {1}", barcodeNumber, scanType) });

            // mSelectedItem holds a list, so the chosen package is wrapped in a one-item list; the
            // updated process data is stored before navigating so the carrier screen can read it.
            var selectedItem = new List<ScanDetails>();
            selectedItem.Add(item);
            mProcessData.mSelectedItem = selectedItem;
            mProcessData.IsFromInventory = false;
            TakeAction.SetProcessData(mProcessData);
            TakeAction.NavigateToView(EFragmentIdentifier.InventoryCarrier, "");
        }

        private async void MSubmitButton_Click(object msender, System.EventArgs e)
        {
            // A repeated click inside the reprocessing window returns at once; otherwise the click
            // time is stored for the next check.
            if (lastClickTime.IsReprocessingClick())
                return;
            lastClickTime = global::Android.OS.SystemClock.ElapsedRealtime();
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, new string[] { "InventoryScannedPackagesFragment --> Submit Button Clicked" });
            App.Container.Resolve<ISyncContext>().SetContext(SyncContext.Inventory);
            // With a null or empty list nothing is submitted; only the log entry and the sync
            // context change remain.
            if (mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Any())
            {
                CustomProgressDialog progressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.PLEASE_WAIT));
                progressDialog.Show();
                using (IInventoryManager invManager = App.Container.Resolve<IInventoryManager>())
                {
                    // This is a lazy query over the list as it was when the query was built;
                    // Except and KeepPaymentDueOrLeave each enumerate it again. Example: A (5F,
                    // due), B (ZO), C (5F, not due) gives just A.
                    var paymentDuePackages = mProcessData.mScannedPackagesList.Where(package => package.ScanType.Equals("5F") && package.IsPaymentRequired);
                    // Only packages not held back are submitted; with the example above
                    // SubmitScans receives B and C.
                    var submitResponse = await invManager.SubmitScans(mProcessData.mScannedPackagesList.Except(paymentDuePackages).ToList());
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, new string[] { "InventoryScannedPackagesFragment --> Triggering incremental sync" });
                    // The sync runs on a thread-pool task that is not awaited, so the dialog
                    // closes and the flow goes on without waiting for it.
                    Task.Run(() => TakeAction.PerformIncrementalSyncAndUpdateRetryTimer("INCREMENTAL_SYNC", false));
                    progressDialog.Hide();
                    // Built from the full list, so held-back packages are also checked for other
                    // carriers.
                    var lcoPackageList = ValidateAndShowLCOPopup();
                    // Only a non-empty list counts, because ValidateAndShowLCOPopup never returns
                    // null. When there are other-carrier packages, this branch leaves the screen
                    // unless payment-due packages were kept back; those then stay listed here.
                    if (lcoPackageList != null && lcoPackageList.Count() > 0)
                    {
                        var mTrackingNoString = Utility.GetLCOMessageForTrackingNo(lcoPackageList, true);
                        // An empty message string skips the dialog and goes straight to the
                        // follow-up step.
                        if (!string.IsNullOrEmpty(mTrackingNoString))
                        {
                            var mLCOMessage = Resources.GetString(Resource.String.DIALOG_LCO_MESSAGE).Replace("{TRACKING_NUMBER_TOKEN}", mTrackingNoString);
                            // The follow-up runs only when OK is tapped; if Activity is null no
                            // dialog is built and the follow-up does not run.
                            Activity?.RunOnUiThread(() =>
                            {
                                var mAlertDialog = new CustomAlertDialog(Activity);
                                mAlertDialog.SetupTitle(Resources.GetString(Resource.String.DIALOG_WARNING_TITLE));
                                mAlertDialog.SetupMessage(mLCOMessage);
                                mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (sender, argmts) =>
                                {
                                    KeepPaymentDueOrLeave();
                                    mAlertDialog.Dismiss();
                                });
                                mAlertDialog.Create();
                                mAlertDialog.Show();
                            });
                        }
                        else
                        {
                            KeepPaymentDueOrLeave();
                        }
                    }
                    else
                    {
                        KeepPaymentDueOrLeave();
                    }

                    // Payment-due packages kept back stay listed here; with none, the process
                    // data is cleared and the screen goes to Smart Scan.
                    void KeepPaymentDueOrLeave()
                    {
                        // Count() runs the lazy query again against the list captured at submit
                        // time, so it sees the same packages that Except excluded.
                        if (paymentDuePackages != null && paymentDuePackages.Count() > 0)
                        {
                            // The held packages become the whole list and the adapter is rebound
                            // to them, so the screen stays open showing only those.
                            mProcessData.mScannedPackagesList = paymentDuePackages.ToList();
                            adapter.updateData(mProcessData.mScannedPackagesList);
                        }
                        else
                        {
                            // The process data is cleared before navigating home with the back
                            // stack cleared, so no earlier screen can reach the submitted
                            // packages.
                            TakeAction.ClearProcessData();
                            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, new string[] { "InventoryScannedPackagesFragment --> Navigating to Smart Scan screen" });
                            TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collect the returned packages whose CarrierType is other than DALSALOR, for the LCO message
        /// </summary>
        /// <returns></returns>
        private List<PackageInfoDtls> ValidateAndShowLCOPopup()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, new string[] { "InventoryScannedPackagesFragment --> ValidateAndShowLCOPopup method" });
            // A new list is returned on every call, empty when no package matches, so callers get
            // an empty list rather than null.
            List<PackageInfoDtls> lcoPackageList = new List<PackageInfoDtls>();
            foreach (ScanDetails pkgDetails in mProcessData.mScannedPackagesList)
            {
                // Collects "ZO" packages (returned to facility) whose carrier is set and is not
                // Dalsalor. Packages with no carrier are never listed. Barcode is read without a
                // null check.
                if (pkgDetails.ScanType.Equals("ZO") && pkgDetails.Carrier != null && pkgDetails.Carrier.CarrierType != DALSALOR.AccessPoint.RetailApp.Utils.CarrierType.Dalsalor)
                {
                    PackageInfoDtls pkg = new PackageInfoDtls();
                    // The tracking number and carrier are copied into the DTO that
                    // GetLCOMessageForTrackingNo turns into the dialog text.
                    pkg.TrackingNo = pkgDetails.Barcode.Code;
                    pkg.SelectedCarrier = pkgDetails.Carrier;
                    lcoPackageList.Add(pkg);
                }
            }
            return lcoPackageList;
        }

        /// <summary>
        /// Display the number of Scanned/Manual packages input.
        /// </summary>
        private void UpdatePackageCounter()
        {
            // A non-empty list puts its count on a red badge, hides the empty view and sets
            // pop-required; for example, three packages show 3 on red. Otherwise the badge reads 0
            // on grey.
            if (mScannedPackagecount != null && mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
            {
                mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.BadgeRedBackgroundStyle));
                mScannedPackagecount.Text = mProcessData.mScannedPackagesList.Count.ToString();
                emptyView.Visibility = ViewStates.Invisible;
                TakeAction.SetPopIsRequired(true);
            }
            else
            {
                if (mScannedPackagecount != null)
                {
                    mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.BadgeGreyBackgroundStyle));
                    mScannedPackagecount.Text = "0";
                }
                emptyView.Visibility = ViewStates.Visible;
                TakeAction.SetPopIsRequired(false);
            }
            // Called after every counter change so the button always follows the list size.
            UpdateDoneButtonState();
        }
        /// <summary>
        /// Enable or disable the submit button based on the number of scanned/manual
        /// packages input
        /// </summary>
        private void UpdateDoneButtonState()
        {
            // Same condition as UpdatePackageCounter, so the button is enabled exactly when the
            // badge shows a positive count.
            if (mScannedPackagecount != null && mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
            {
                mSubmitButton.Enabled = true;
            }
            else
            {
                mSubmitButton.Enabled = false;
            }
        }

        /// <summary>
        /// Update Process data with sccaned list
        /// </summary>
        /// <param name="data"></param>
        void IAdapterAction.UpdateScannedList(object data)
        {
            // The as cast yields null when data is not a List<ScanDetails>; the list is then
            // treated as empty, so the badge shows 0 and submit is disabled.
            mProcessData.mScannedPackagesList = data as List<ScanDetails>;
            TakeAction.SetProcessData(mProcessData);
            // Rebinds the adapter, then refreshes the badge and submit button from the stored
            // list.
            adapter.updateData(mProcessData.mScannedPackagesList);
            UpdatePackageCounter();
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }

        /// <summary>
        /// Lifecycle Method
        /// </summary>
        public override void OnDestroyView()
        {
            if (mProcessData != null)
            {
                // On view teardown the process data records Inventory as the current visible
                // fragment.
                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Inventory;
            }
            base.OnDestroyView();
        }
    }
}
