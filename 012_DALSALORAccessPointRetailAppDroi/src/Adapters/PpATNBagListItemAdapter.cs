/*
 * Shows PPATNCloseBagPackage rows in a RecyclerView, each with a checkbox plus pre-label number,
 * EATN, tracking number and drop-off time. Each holder's Data setter stores the package and fills
 * the views on the UI thread of the activity given as context, which therefore must be a
 * FragmentActivity. Ticking or unticking a box writes to the package's IsSelected, so the
 * adapter's list also holds the selection state. Each box change is also re-raised as the
 * adapter's PackageClicked. The context, RecyclerView and selected index are static and shared by
 * all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class PpATNBagListItemAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Raised with the CheckBox as sender and its CheckedChangeEventArgs whenever a bound row's
        /// box changes state.
        /// </summary>
        public event EventHandler PackageClicked;
        public event EventHandler<int> ItemClick;
        /// <summary>
        /// Static backing fields exposed through MContext and MRecyclerView; a new instance or
        /// OnCreateViewHolder call replaces them for every instance.
        /// </summary>
        private static Context mContext;
        private static RecyclerView mRecyclerView;

        // Cache reference for our ViewHolder.
        private PackageViewHolder mInventoryVH;

        /// <summary>
        /// Public and held by reference; the checkbox handlers change IsSelected on these same
        /// objects.
        /// </summary>
        public List<PPATNCloseBagPackage> mClosePolyBagPackages;
        const int UNSELECTED = -1;
        /// <summary>
        /// -1 means no row is selected; exposed through SelectedItem.
        /// </summary>
        private static int selectedItem = UNSELECTED;
        bool mIsAcceptedItem;
        APDetails objAPDetails;
        public class PackageViewHolder : RecyclerView.ViewHolder
        {
            public int mPos { get; set; }
            /// <summary>
            /// The package currently bound to this holder, replaced at each bind and read by the
            /// checkbox handlers when they fire.
            /// </summary>
            PPATNCloseBagPackage _data;

            /// <summary>
            /// Raised by the holder's own CheckedChange handler after IsSelected has been updated.
            /// </summary>
            public event EventHandler PackageClicked;
            public TextView lblPpAtnNumber;
            public TextView lblEatnNumber;
            public TextView lblTrackingDateTime;
            public TextView lblTrackingNumber;
            public CheckBox chkIsPackageSelected { get; set; }

            private Context parentContext;
            /// <summary>
            /// Write-only. The context is cast to FragmentActivity, so any other context type
            /// throws. _data changes at once, and the view updates are posted to the UI thread;
            /// Android runs them immediately when the caller is already on that thread.
            /// </summary>
            public PPATNCloseBagPackage Data
            {
                set
                {
                    _data = value;
                    ((FragmentActivity)this.parentContext).RunOnUiThread(() =>
                    {
                        // If a recycled box held a different state, this assignment fires
                        // CheckedChange, which copies the same value back into IsSelected and
                        // raises PackageClicked.
                        chkIsPackageSelected.Checked = _data.IsSelected;
                        lblPpAtnNumber.Text = _data.PpatNPreLabelNumber;
                        lblEatnNumber.Text = _data.EatnNumber;
                        lblTrackingNumber.Text = _data.TrackingNumber;
                        lblTrackingDateTime.Text = _data.DropOffDateTime;
                    });
                }
            }

            /// <summary>
            /// The handlers are attached once per holder and read _data when they fire, so they
            /// always act on the package currently bound.
            /// </summary>
            public PackageViewHolder(View view, Context _parentContext, Action<int> listener) : base(view)
            {
                this.parentContext = _parentContext;
                chkIsPackageSelected = (CheckBox)view.FindViewById(Resource.Id.chkIsPackageSelected);
                lblPpAtnNumber = (TextView)view.FindViewById(Resource.Id.lblPpAtnNumber);
                lblEatnNumber = (TextView)view.FindViewById(Resource.Id.lblEatnNumber);
                lblTrackingNumber = (TextView)view.FindViewById(Resource.Id.lblTrackingNumber);
                lblTrackingDateTime = (TextView)view.FindViewById(Resource.Id.lblTrackingDateTime);

                chkIsPackageSelected.CheckedChange += (s, e) =>
                {
                    // Runs on every change, on or off, so IsSelected always mirrors the box after
                    // a change.
                    _data.IsSelected = chkIsPackageSelected.Checked;

                    if (PackageClicked != null)
                    {
                        PackageClicked(s, e);
                    }
                };

                // Click comes after the state has changed: a tap that checks the box keeps it
                // checked and the item's IsSelected follows it.
                chkIsPackageSelected.Click += (s, e) =>
                {
                    if (chkIsPackageSelected.Checked != true)
                    {
                        // An untick needs nothing more here because CheckedChange has already
                        // stored false.
                        return;
                    }
                    _data.IsSelected = chkIsPackageSelected.Checked;
                };
            }
        }

        /// <summary>
        /// isAcceptedItem defaults to false. The access point details are fetched once, at
        /// construction.
        /// </summary>
        public PpATNBagListItemAdapter(Context context, RecyclerView recyclerView, List<PPATNCloseBagPackage> data, bool isAcceptedItem = false)
        {
            mClosePolyBagPackages = data;
            MContext = context;
            MRecyclerView = recyclerView;
            mIsAcceptedItem = isAcceptedItem;
            objAPDetails = Utility.GetAccessPointDetails();
        }

        public PPATNCloseBagPackage GetSelectedItem(int position)
        {
            // Indexes straight into the list, so position must lie between 0 and Count - 1.
            return mClosePolyBagPackages[position];
        }

        public override int ItemCount
        {
            get
            {
                return mClosePolyBagPackages.Count;
            }
        }

        // Fill in the contents of individual packages from custom ViewHolders
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Exceptions while binding are caught and ignored.
            try
            {
                var parsedData = holder as PackageViewHolder;
                // The package is assigned before the handler is reattached.
                parsedData.Data = mClosePolyBagPackages[position];
                // The handler is removed before being added, so a recycled holder raises
                // PackageClicked once per change.
                parsedData.chkIsPackageSelected.CheckedChange -= OnPackageCheckedChange;
                parsedData.chkIsPackageSelected.CheckedChange += OnPackageCheckedChange;
            }
            catch (Exception)
            {

            }
        }

        // Create a new package row (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = null;
            // The parent's context replaces the static one and is passed to the holder, whose Data
            // setter casts it to FragmentActivity.
            MContext = parent.Context;

            view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.closebag_packages_rowitem_layout, parent, false);

            mInventoryVH = new PackageViewHolder(view, MContext, OnClick);
            return mInventoryVH;
        }
        public static Context MContext { get => mContext; set => mContext = value; }
        public static RecyclerView MRecyclerView { get => mRecyclerView; set => mRecyclerView = value; }
        public static int SelectedItem { get => selectedItem; set => selectedItem = value; }

        /// <summary>
        /// Raises ItemClick with the given position.
        /// </summary>
        void OnClick(int position)
        {
            ItemClick?.Invoke(this, position);
        }

        /// <summary>
        /// Re-raises the checkbox event as the adapter's PackageClicked, keeping the CheckBox as
        /// sender.
        /// </summary>
        private void OnPackageCheckedChange(object s, CompoundButton.CheckedChangeEventArgs e)
        {
            if (PackageClicked != null)
            {
                PackageClicked(s, e);
            }
        }
    }
}
