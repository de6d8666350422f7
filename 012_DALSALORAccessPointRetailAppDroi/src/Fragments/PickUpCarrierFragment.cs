/*
 * Shows the details of the customer-pickup package held in the shared process data, lets the user
 * confirm which detected carrier it belongs to, and then moves to the next pickup screen.
 * OnCreateView only finds the views; OnResume fetches the shared ProcessData from TakeAction and
 * fills the labels and the carrier spinner from it. The spinner handler records the chosen carrier
 * in mSelectedCarrier. On Continue, that carrier is written into the package, a real-time package
 * search may run in the background to refresh the package from inventory, and NavigateToNextView
 * stores the data back and routes onward. OnResume must have run before Continue, since that is
 * where mProcessData is set.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
    public class PickUpCarrierFragment : BaseFragment
    {
        private View mContentView;
        /// <summary>
        /// Shared pickup state, replaced from TakeAction on every resume and handed back to
        /// TakeAction before navigating; null until the first OnResume.
        /// </summary>
        private ProcessData mProcessData;

        #region Properties

        private TextView consigneeTV, barcodeTV, companyTV, collectionDateTV;

        private Spinner carrierSpinner;

        private LinearLayout mShelfLocationBlock;

        private CustomButton mContinueButton;

        /// <summary>
        /// Set only by the spinner handler, and only for a real carrier entry, never for the prompt
        /// item; Continue and NavigateToNextView copy it onto the package even when it is still
        /// null.
        /// </summary>
        private DALSALOR.AccessPoint.RetailApp.Entity.Carrier mSelectedCarrier;

        private CustomProgressDialog mProgressDialog;

        #endregion Properties

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            mContentView = inflater.Inflate(Resource.Layout.fragment_pick_up_carrier, container, false);
            mShelfLocationBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.layout_shelf_location);
            // The shelf location block is hidden on this screen.
            mShelfLocationBlock.Visibility = ViewStates.Gone;
            consigneeTV = mContentView.FindViewById<TextView>(Resource.Id.consigneeTV);
            barcodeTV = mContentView.FindViewById<TextView>(Resource.Id.barcodeTV);
            companyTV = mContentView.FindViewById<TextView>(Resource.Id.companyTV);
            collectionDateTV = mContentView.FindViewById<TextView>(Resource.Id.collectionDateTV);

            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.continueButton);
            mContinueButton.Click += MContinueButton_Click;

            carrierSpinner = mContentView.FindViewById<Spinner>(Resource.Id.carrierSpinner);
            return mContentView;
        }

        private void SetPackageDetailView() {
            // Without a selected package the labels stay empty and the spinner gets no adapter.
            if (mProcessData != null && mProcessData.mSelectedCPPackage != null) {
                consigneeTV.Text = mProcessData.mSelectedCPPackage.ConsigneeName;
                barcodeTV.Text = mProcessData.mSelectedCPPackage.TrackNo;
                companyTV.Text = mProcessData.mSelectedCPPackage.Carrier != null ? mProcessData.mSelectedCPPackage.Carrier.AccountName : string.Empty;
                // The escaped slashes print a literal '/' whatever the culture's date separator
                // is, e.g. 03/07/2024.
                collectionDateTV.Text = mProcessData.mSelectedCPPackage.ScanDate.ToString("MM\\/dd\\/yyyy");
                List<string> listCarrier = new List<string>();
                List<string> listAdapter = new List<string>();
                var detectedCarriers = mProcessData.mSelectedCPPackage.DetectedCarriers;
                if (detectedCarriers != null) {
                    listCarrier = detectedCarriers.Select(o => o.AccountName).ToList();
                    // With zero or one detected carrier there is no real choice, so the spinner is
                    // locked. When DetectedCarriers is null, listCarrier stays empty and the
                    // spinner stays enabled with no items.
                    if (listCarrier != null && listCarrier.Count <= 1) {
                        carrierSpinner.Enabled = false;
                    }
                }
                // The prompt entry is added only when several carriers were detected and none is
                // set yet. Example: carriers A and B with Carrier null give [prompt, A, B]. Union
                // also drops repeated account names.
                if (detectedCarriers != null && listCarrier != null && listCarrier.Count > 1 && mProcessData.mSelectedCPPackage.Carrier == null) {
                    // check that means DetecteCarriers will be several. else condition contain 1 Carrier
                    listAdapter.Add(this.Resources.GetString(Resource.String.select_scan_carrier));
                    listAdapter = listAdapter.Union(listCarrier).ToList();
                }
                else {
                    // Here the adapter uses the detected names as they are, so repeated names are
                    // kept.
                    listAdapter = listCarrier;
                }
                var adapter = new ArrayAdapter<string>(this.Activity, Resource.Layout.spinner_item, listAdapter);
                adapter.SetDropDownViewResource(Resource.Layout.spinner_dropdown_item);
                carrierSpinner.Adapter = adapter;

                if (mProcessData.mSelectedCPPackage.Carrier != null && listAdapter != null) {
                    // Preselects the package's current carrier by account name; IndexOf gives -1
                    // when that name is not in the list.
                    carrierSpinner.SetSelection(listAdapter.IndexOf(mProcessData.mSelectedCPPackage.Carrier.AccountName));
                }
                carrierSpinner.ItemSelected += CarrierSpinner_ItemSelected;
            }
        }

        private void CarrierSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
            Spinner spinner = (Spinner)sender;
            // Picking the prompt entry changes nothing, so mSelectedCarrier keeps any earlier
            // choice.
            if (spinner.GetItemAtPosition(e.Position).ToString() != this.Resources.GetString(Resource.String.select_scan_carrier)) {
                companyTV.Text = spinner.GetItemAtPosition(e.Position).ToString();
                // The carrier is found by account name, so with repeated names the first match
                // wins.
                mSelectedCarrier = mProcessData.mSelectedCPPackage.DetectedCarriers.FirstOrDefault(o => o.AccountName == spinner.GetItemAtPosition(e.Position).ToString());
            }
        }

        public override void OnResume() {
            base.OnResume();
            // Scanning is switched off while the user confirms the carrier.
            TakeAction.EnableScanButton(false);
            // Reloaded on each resume so that changes made by other screens show up here.
            mProcessData = TakeAction.GetProcessData();
            SetPackageDetailView();
            SetTextForSyncTimer(mContentView);
        }

        private void MContinueButton_Click(object sender, EventArgs e) {
            // Only the prompt entry is refused. A null SelectedItem gives null, which differs from
            // the prompt text and so is let through.
            if (carrierSpinner.SelectedItem?.ToString() != this.Resources.GetString(Resource.String.select_scan_carrier)) {
                mProcessData.mSelectedCPPackage.Carrier = mSelectedCarrier;
                // Snapshot of the package that is used to validate and run the real-time package
                // search.
                ScanDetails oScanDetails = new ScanDetails {
                    ScanTime = mProcessData.mSelectedCPPackage.ScanDate,
                    ScanType = mProcessData.mSelectedCPPackage.ScanTypeCode,
                    Barcode = new BarcodeBase(mProcessData.mSelectedCPPackage.TrackNo, ScanModule.CUSTOMER_PICKUP, BarcodeType.HUMAN_READABLE_BARCODE),
                    Carrier = mProcessData.mSelectedCPPackage.Carrier,
                    DetectedCarriers = mProcessData.mSelectedCPPackage.DetectedCarriers,
                    ShelfLocation = mProcessData.mSelectedCPPackage.ShelfLocation,
                    ConsigneeName = mProcessData.mSelectedCPPackage.ConsigneeName
                };
                INetworkHelper networkHelper = App.Container.Resolve<INetworkHelper>();
                // The remote search runs only when the network is up and the package passes
                // validation; otherwise the flow goes straight on with the local data.
                if (networkHelper.IsNetworkAvailable() && Utility.ValidatePackageForRealTimeSearchCall(oScanDetails)) {
                    //Calling Package Search API onclcik of Continue on CarrierScreen in case of if Customer Pickup from Inventory screen with scan.
                    Activity.RunOnUiThread(() => {
                        // The progress dialog is created and shown on the UI thread.
                        mProgressDialog = TakeAction.GetProgressDialog(this.Resources.GetString(Resource.String.please_wait));
                        mProgressDialog.Show();
                    });
                    Task.Run(async () =>
                    {
                        // The call's result is not checked; the continuation below runs whether or
                        // not it succeeded.
                        bool success = App.Container.Resolve<ICustomerPickupManager>().GetRealTimePackageDetails(oScanDetails);
                    }).ContinueWith((x) =>
                    {
                        IInventoryManager iInventoryManager = App.Container.Resolve<IInventoryManager>();
                        // The package is read back from inventory by the scanned track number, so
                        // that inventory values replace the ones held in memory.
                        DALSALOR.AccessPoint.RetailApp.Entity.Inventory inventory = iInventoryManager.GetPackageByTrackNo(oScanDetails.Barcode.Code);
                        // Update Payment Status, Consignee Name, scan Date based on Package Search API response.
                        if (inventory != null) {
                            // Copies status, payment and consignee data from inventory into the
                            // selected package.
                            mProcessData.mSelectedCPPackage.PaymentsDue = inventory.PaymentsDue;
                            mProcessData.mSelectedCPPackage.InventoryId = inventory.Id;
                            mProcessData.mSelectedCPPackage.ConsigneeName = inventory.ConsigneeName;
                            mProcessData.mSelectedCPPackage.TrackNo = inventory.TrackNo.Trim();
                            mProcessData.mSelectedCPPackage.PackageStatus = inventory.PackageStatus;
                            mProcessData.mSelectedCPPackage.AdultSignatureIndicator = inventory.AdultSignatureIndicator;
                            mProcessData.mSelectedCPPackage.AdditionalInstructions = inventory.AdditionalInstructions;
                            mProcessData.mSelectedCPPackage.ScanTypeCode = inventory.ScanTypeCode;
                            // Refusal, signature, key and claimant data are reset so the pickup
                            // starts from a clean state.
                            mProcessData.mSelectedCPPackage.RefusalReasonCode = string.Empty;
                            mProcessData.mSelectedCPPackage.RefusalReasonDesc = string.Empty;
                            mProcessData.mSelectedCPPackage.Signature = string.Empty;
                            mProcessData.mSelectedCPPackage.PrivateKey = new byte[] { };
                            mProcessData.mSelectedCPPackage.IsPackageRefused = false;
                            mProcessData.mSelectedCPPackage.ClaimantName = string.Empty;
                            mProcessData.mSelectedCPPackage.ScanDate = inventory.ScanDate;
                            mProcessData.mSelectedCPPackage.IsDaoPackage = inventory.IsDaoPackage;
                            mProcessData.mSelectedCPPackage.IsEPRAPackage = inventory.IsEPRAPackage;
                            mProcessData.mSelectedCPPackage.IsSwapPackage = inventory.IsSwapPackage;
                        }
                        //close the progress bar
                        mProgressDialog.Dismiss();
                        // The dialog is dismissed first, then the same routing as the offline path
                        // follows.
                        NavigateToNextView();
                    });
                }
                else
                    NavigateToNextView();
            }
            else
                HandleAlertResponse(this.Resources.GetString(Resource.String.err_choose_carrier));
        }

        /*
         Handling the cp scan navigation for partners.
         */

        private void NavigateToNextView() {
            // The matching entry in the package list is found by track number, which may have been
            // trimmed above, and is given the same carrier so the list agrees with the selected
            // package.
            var mCPPackage = mProcessData.mCPPackageList.FirstOrDefault(o => o.TrackNo.Equals(mProcessData.mSelectedCPPackage.TrackNo));
            if (mCPPackage != null)
                mCPPackage.Carrier = mSelectedCarrier;
            // The updated data is stored back before the next screen reads it.
            TakeAction.SetProcessData(mProcessData);
            // The manager decides the next screen from the package's state and is disposed once
            // that choice is made.
            using (ICustomerPickupManager iCustomerPickupManager = App.Container.Resolve<ICustomerPickupManager>()) {
                EFragmentIdentifier nextScreen = UtilityHelper.GetFragmentIdentifier(iCustomerPickupManager.getScreenDetailsToNavigateForPackage(mProcessData.mSelectedCPPackage));
                // Any other screen is pushed normally with an empty argument. Returning to the
                // scanned-packages list clears the back stack, so Back does not reopen this
                // screen.
                if (nextScreen != EFragmentIdentifier.PickUpScannedPackages) {
                    TakeAction.NavigateToView(nextScreen, "");
                }
                else {
                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.PickUpScannedPackages);
                }
            }
        }

        /// <summary>
        /// Passes this fragment's root view to the base sync-time refresh.
        /// </summary>
        public override void RefreshSyncTime() {
            RefreshSyncTime(mContentView);
        }
    }
}
