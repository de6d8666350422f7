/*
 * Shows scanned packages as swipeable RecyclerView rows with consignee name, barcode and carrier,
 * and lets a row be removed through its delete view. Binding stores each row's position in the
 * delete view's Tag, and the adapter's own OnClick reads it back to remove that entry, rebind all
 * rows and pass the changed list to the IAdapterAction. On the DriverDelivery screen each row also
 * shows a forward arrow, plus an info icon when carrier data or a required shelf location is
 * missing.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using Android.Animation;
using AndroidX.RecyclerView.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class ScannedPackagesRVAdapter : RecyclerView.Adapter, View.IOnClickListener
    {
        // Event handler for item clicks:
        public event EventHandler<ScannedPackagesRVAdapterClickEventArgs> ItemLongClick;
        public event EventHandler<int> ItemClick;
        RecyclerView.ViewHolder vh;
        /// <summary>
        /// Only DriverDelivery turns on the info icon and forward arrow during binding; any other
        /// value leaves them as the layout sets them.
        /// </summary>
        public EFragmentIdentifier CurrentFragment { get; set; } //eatnpackages, DriverDelivery
        List<ScanDetails> ItemsPendingRemovalList;
        DriverDeliveryFragment mDriverDeliveryFragment;
        // Underlying data set
        List<ScanDetails> scannedPackagesList = new List<ScanDetails>();
        Handler handler = new Handler();
        Dictionary<string, Action> pendingRunnables = new Dictionary<string, Action>();
        private IAdapterAction mAdapterAction;
        APDetails objAPDetails;

        int mPreviousPosition = -1;

        /// <summary>
        /// Keeps the given list by reference; updateData later refills it in place. Access point
        /// details are fetched once here and reused on every bind.
        /// </summary>
        public ScannedPackagesRVAdapter(List<ScanDetails> data, IAdapterAction action) => (scannedPackagesList, ItemsPendingRemovalList, mAdapterAction, objAPDetails) = (data, new List<ScanDetails>(), action, Utility.GetAccessPointDetails());

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;

            itemView = LayoutInflater.From(parent.Context).
                       Inflate(Resource.Layout.ScannedPackagesItemLayout, parent, false);

            vh = new Utils.ItemViewHolder(itemView, OnClick);
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                ScanDetails data = scannedPackagesList[position];

                var viewholder = holder as Utils.ItemViewHolder;
                viewholder.nameTV.Text = data.ConsigneeName;
                // Barcode is read without a null check, so a ScanDetails without one throws, and
                // the catch below leaves that row partly bound.
                viewholder.codeTV.Text = data.Barcode.Code;
                viewholder.carrierTV.Text = data.Carrier != null ? data.Carrier.AccountName : string.Empty;
                viewholder.MDeleteTV.Tag = position;
                // A recycled row may have been swiped open, so its menu is closed on each bind.
                viewholder.SwipableView.SmoothCloseMenu();
                viewholder.MDeleteTV.SetOnClickListener(this);
                if (CurrentFragment == EFragmentIdentifier.DriverDelivery)
                {
                    bool flag = false;
                    // Shelf location counts only when it is both enabled and required, e.g.
                    // enabled but not required never raises the icon for an empty shelf location.
                    if (objAPDetails.IsShelfLocationEnabled && objAPDetails.IsShelfLocationRequired)
                    {
                        flag = true;
                    }
                    if (data.Carrier == null || string.IsNullOrEmpty(data.Carrier.AccountName) || (flag && string.IsNullOrEmpty(data.ShelfLocation)))
                    {
                        viewholder.infoIV.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        viewholder.infoIV.Visibility = ViewStates.Invisible;
                    }
                    viewholder.fwdArrow.Visibility = ViewStates.Visible;
                }
            }
            catch (Exception ex)
            {
                var t = ex.ToString();
            }
        }

        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }

        public override int ItemCount
        {
            get { return scannedPackagesList.Count; }
        }

        private void undoAction(ScanDetails data, int position)
        {
        }

        public void updateData(List<ScanDetails> list)
        {
            // A null list leaves the rows unchanged; otherwise the contents are copied into the
            // held list object, which stays the same instance.
            if (list != null)
            {
                scannedPackagesList.Clear();
                scannedPackagesList.AddRange(list);
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so changes made through it affect the
        /// adapter's rows.
        /// </summary>
        public List<ScanDetails> getCurrentList()
        {
            return scannedPackagesList;
        }

        public ScanDetails GetSelectedItem(int position)
        {
            return scannedPackagesList[position];
        }

        #region IOnClickListener Impl

        public void OnClick(View v)
        {
            switch(v.Id)
            {
                case Resource.Id.m_delete_val_tv:
                    // The Tag holds the position set at bind time, and all rows are rebound after
                    // removal so each delete view gets its new position.
                    int position = (int)v.Tag;

                    scannedPackagesList.RemoveAt(position);
                    NotifyDataSetChanged();
                    mAdapterAction.UpdateScannedList(scannedPackagesList);
                    break;
                default:
                    break;
            }
        }

        #endregion
    }

    public class ScannedPackagesRVAdapterClickEventArgs : EventArgs
    {
        // Stores the actual view that was clicked by the user:
        public View View { get; set; } 
        // Stores the index of the view:
        public int Position { get; set; } 
    }
}//end of namespace
