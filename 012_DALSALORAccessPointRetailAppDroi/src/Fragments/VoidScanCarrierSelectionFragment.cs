/*
 * Lets the user confirm or choose the carrier for the first scanned package in a void flow, then
 * returns to the previous screen. On resume it fills the package labels and a spinner with the
 * account names of the carriers detected for that package. A leading prompt entry is added only
 * when several carriers were detected and none is assigned yet. Picking a real entry updates the
 * company label and records the matching Carrier. Continue writes that carrier onto the first
 * scanned package, hands the process data back and pops the back stack. Only index 0 of
 * mScannedPackagesList is read or written.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using AlertDialog = Android.App.AlertDialog;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class VoidScanCarrierSelectionFragment : BaseFragment
    {
        View mContentView;
        ProcessData mProcessData;

        TextView consigneeTV;
        TextView barcodeTV;
        TextView companyTV;
        TextView collectionDateTV;
        Spinner carrierSpinner;

        LinearLayout mShelfLocationBlock;

        CustomButton mContinueButton;

        /// <summary>
        /// Set only by CarrierSpinner_ItemSelected, and null until an entry other than the prompt
        /// is selected.
        /// </summary>
        Carrier mSelectedCarrier;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.void_scan_update_fragment, container, false);

            mShelfLocationBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.void_shelf_location_block);
            // The shared void layout has a shelf location section that this screen does not use.
            mShelfLocationBlock.Visibility = ViewStates.Gone;

            consigneeTV = mContentView.FindViewById<TextView>(Resource.Id.consignee_name);
            barcodeTV = mContentView.FindViewById<TextView>(Resource.Id.void_barcode);
            companyTV = mContentView.FindViewById<TextView>(Resource.Id.void_company);
            collectionDateTV = mContentView.FindViewById<TextView>(Resource.Id.void_date);
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.void_submit);
            mContinueButton.Click += MContinueButton_Click;

            carrierSpinner = mContentView.FindViewById<Spinner>(Resource.Id.void_spinner_shipping_type);

            return mContentView;
        }

        private void SetPackageDetailView()
        {
            // Without at least one scanned package, the labels, spinner and selection handler are
            // all left untouched.
            if (mProcessData != null && mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
            {
                consigneeTV.Text = mProcessData.mScannedPackagesList[0].ConsigneeName == null ? string.Empty : mProcessData.mScannedPackagesList[0].ConsigneeName;
                barcodeTV.Text = (mProcessData.mScannedPackagesList[0].Barcode != null && mProcessData.mScannedPackagesList[0].Barcode.Code != null) ? mProcessData.mScannedPackagesList[0].Barcode.Code : string.Empty;
                companyTV.Text = mProcessData.mScannedPackagesList[0].Carrier != null ? mProcessData.mScannedPackagesList[0].Carrier.AccountName : string.Empty;
                // The escaped slashes produce literal '/' characters whatever the culture's date
                // separator is, giving month/day/year.
                collectionDateTV.Text = mProcessData.mScannedPackagesList[0].ScanTime.ToString(@"MM\/dd\/yyyy");

                List<string> companyAccounts = new List<string>();
                List<string> detectedCarrierAccountList = new List<string>();
                List<Carrier> detectedCarrierList = mProcessData.mScannedPackagesList[0].DetectedCarriers;

                if (detectedCarrierList != null)
                {
                    companyAccounts = detectedCarrierList.Select(o => o.AccountName).ToList();

                    if (companyAccounts != null)
                    {
                        // With zero or one detected carrier there is nothing to choose, so the
                        // spinner is disabled.
                        if (companyAccounts.Count <= 1)
                        {
                            carrierSpinner.Enabled = false;
                        }
                    }
                }

                if (detectedCarrierList != null && companyAccounts != null)
                {
                    // For example, detected accounts {"A","B"} with no carrier assigned give
                    // {prompt,"A","B"}, and Union also drops any repeated account name. With a
                    // carrier already assigned, the list is just the account names.
                    if (companyAccounts.Count > 1 && mProcessData.mScannedPackagesList[0].Carrier == null)
                    {
                        detectedCarrierAccountList.Add(Resources.GetString(Resource.String.Label_Select_Company));
                        detectedCarrierAccountList = detectedCarrierAccountList.Union(companyAccounts).ToList();
                    }
                    else
                    {
                        detectedCarrierAccountList = companyAccounts;
                    }
                }
                // When DetectedCarriers is null, the adapter gets an empty list and SelectedItem
                // stays null.
                var carrierListAdapter = new ArrayAdapter<string>(Activity, Resource.Layout.carrier_spinner_item, detectedCarrierAccountList);
                carrierListAdapter.SetDropDownViewResource(Resource.Layout.action_edittext);
                carrierSpinner.Adapter = carrierListAdapter;

                if (mProcessData.mScannedPackagesList[0].Carrier != null && detectedCarrierAccountList != null)
                {
                    // Preselects the carrier already assigned, found by its account name in the
                    // list.
                    carrierSpinner.SetSelection(detectedCarrierAccountList.IndexOf(mProcessData.mScannedPackagesList[0].Carrier.AccountName));
                }

                // Attached after the adapter and the preselection are in place.
                carrierSpinner.ItemSelected += CarrierSpinner_ItemSelected;
            }
        }

        private void CarrierSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            // Selecting the prompt entry is ignored, so mSelectedCarrier keeps its previous value.
            if (spinner.GetItemAtPosition(e.Position).ToString() != Resources.GetString(Resource.String.Label_Select_Company))
            {
                companyTV.Text = spinner.GetItemAtPosition(e.Position).ToString();
                // Finds the Carrier by account name; if several share a name, the first detected
                // one is used.
                mSelectedCarrier = mProcessData.mScannedPackagesList[0].DetectedCarriers.FirstOrDefault(o => o.AccountName == spinner.GetItemAtPosition(e.Position).ToString());
            }
        }
        public override void OnResume()
        {
            base.OnResume();
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            SetPackageDetailView();
        }

        private void MContinueButton_Click(object sender, System.EventArgs e)
        {
            // If the spinner was never filled, SelectedItem is null and the alert is shown.
            if (carrierSpinner.SelectedItem != null && carrierSpinner.SelectedItem.ToString() != Resources.GetString(Resource.String.Label_Select_Company))
            {
                // The carrier chosen in the spinner replaces any carrier assigned before.
                mProcessData.mScannedPackagesList[0].Carrier = mSelectedCarrier;
                TakeAction.SetProcessData(mProcessData);
                // Returns to the screen that opened this one, which reads the updated data from
                // the host.
                FragmentManager.PopBackStack();
            }
            else
            {
                HandleAlertResponse(Resources.GetString(Resource.String.Label_NoCompanySelected_Alert_Message));
            }
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }
}
