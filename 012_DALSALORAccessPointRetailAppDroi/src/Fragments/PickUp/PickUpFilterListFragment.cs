/*
 * Shows the pickup packages held in the shared process data as a checkable list, shows how many
 * there are, and lets the user continue with the checked ones. OnResume builds a new adapter over
 * mselectedPickUpItemsList and passes this fragment as the ICheckBoxAction callback. When the
 * adapter reports a change, UpdateSelectedItems enables Continue only while at least one item is
 * selected. Continue saves the selected items as the outbound list and opens the scanned packages
 * screen. On detach the pickup list is emptied and saved back.
 */
using Android.OS;
using Android.Views;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using System.Collections.Generic;
using System;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUp

{
    public class PickUpFilterListFragment : BaseFragment, ICheckBoxAction
    {
        private View mContentView;
        private RecyclerView mPickupPackagesRV;
        private View emptyView;
        private PickupPackagesAdapter adapter;
        private CustomTextView mSelectedPackagesTextTV;
        private TextView mScannedPackagecount;
        private ProcessData mProcessData;
        private CustomButton mContinueButton;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.pickup_filter_list_fragment, container, false);
            mScannedPackagecount = mContentView.FindViewById<TextView>(Resource.Id.scanned_package_count);
            mSelectedPackagesTextTV = mContentView.FindViewById<CustomTextView>(Resource.Id.packages_textview);
            mSelectedPackagesTextTV.Text = GetString(Resource.String.selected_packages) ;
            emptyView = mContentView.FindViewById<TextView>(Resource.Id.emptyview);
            mPickupPackagesRV = mContentView.FindViewById<RecyclerView>(Resource.Id.pickup_packages_recycler_view);
            RecyclerViewLinearLayoutManager layoutManager = new RecyclerViewLinearLayoutManager(Activity);
            layoutManager.Orientation = LinearLayoutManager.Vertical;
            mPickupPackagesRV.SetLayoutManager(layoutManager);
            mPickupPackagesRV.AddItemDecoration(new DividerItemDecoration(Activity));
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.btn_pkg_continue);
            mContinueButton.Text = Resources.GetString(Resource.String.continue_button);
            // Continue starts disabled; only UpdateSelectedItems, called through the adapter,
            // turns it on.
            mContinueButton.Enabled = false;
            mContinueButton.Click += MContinueButton_Click;
            
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Scanning is switched off on every resume, not only when the fragment is created.
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(mContentView);
            // mProcessData is first set here, so UpdateSelectedItems, the Continue handler and
            // OnDetach depend on OnResume having run.
            mProcessData = TakeAction.GetProcessData();
            // A new adapter on each resume makes the list match the current process data instead
            // of an earlier copy.
            adapter = new PickupPackagesAdapter(Activity, mPickupPackagesRV, mProcessData.mselectedPickUpItemsList, this);
            adapter.SetCheckBoxVisibility(true);
            mPickupPackagesRV.SetAdapter(adapter);
            UpdatePackageCounter();           
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }

        /// <summary>
        /// The selected items passed on at Continue live in a separate list made by ToList, so they
        /// survive this Clear, while the saved process data keeps the emptied pickup list.
        /// </summary>
        public override void OnDetach()
        {
            base.OnDetach();
            mProcessData.mselectedPickUpItemsList.Clear();
            TakeAction.SetProcessData(mProcessData);
        }

        /// <summary>
        /// Counts all listed items, checked or not. With three items the badge is a green circle
        /// showing "3" and the empty view is hidden. With none it is a red circle showing "0" and
        /// the empty view is shown. If the count view was not found, nothing changes.
        /// </summary>
        void UpdatePackageCounter()
        {
            if (mScannedPackagecount !=null && mProcessData.mselectedPickUpItemsList != null && mProcessData.mselectedPickUpItemsList.Count > 0)
            {
                mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.greenCircle));
                mScannedPackagecount.Text = mProcessData.mselectedPickUpItemsList.Count.ToString();
                emptyView.Visibility = ViewStates.Invisible;
            }
            else
            {
                if (mScannedPackagecount != null)
                {
                    mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.red_circle));
                    mScannedPackagecount.Text = "0";
                    emptyView.Visibility = ViewStates.Visible;
                }
            }
        }

        void ICheckBoxAction.UpdateSelectedItems()
        {
            List <Inventory> SelectedItemsList = new List<Inventory>();
            // Only items whose IsSelected is true count; for example, two of five checked enables
            // Continue and none disables it.
            SelectedItemsList = mProcessData.mselectedPickUpItemsList.Where(x => x.IsSelected == true).ToList();
            mContinueButton.Enabled = SelectedItemsList != null && SelectedItemsList.Count>0;
        }

        private void MContinueButton_Click(object sender, EventArgs e)
        {
            List<Inventory> scannedList = new List<Inventory>();
            // Uses the same filter as UpdateSelectedItems; when nothing is selected the click does
            // nothing.
            scannedList = mProcessData.mselectedPickUpItemsList.Where(x => x.IsSelected == true).ToList();
            if (scannedList != null && scannedList.Any())
            {
                mProcessData.SelectedInventoryOutboundtemsList = scannedList;
                // Saved before navigating so the next screen can read the selection from the
                // process data.
                TakeAction.SetProcessData(mProcessData);
                TakeAction.NavigateToView(EFragmentIdentifier.PickUpScannedPackages, "");
            }
            
        }
    }
}
