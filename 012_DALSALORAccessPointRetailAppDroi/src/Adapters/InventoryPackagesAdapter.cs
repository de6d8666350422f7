/*
 * Lists Inventory packages in inventoryaccepted_package_list_item rows, showing the tracking
 * number, the consignee name, the address lines and, when enabled at construction, the shelf
 * location. The adapter is made to be extended. mPackages is protected and can be replaced.
 * BindSelection runs at the end of every bind. Every row tap goes through OnRowClicked. A derived
 * adapter can therefore add selection without changing how rows are bound or created. The base
 * class only raises ItemClick with the tapped position.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    /// <summary>
    /// Inventory packages (tracking number, consignee, address, shelf); a tap reports the row's
    /// position through ItemClick, and the package of a position is GetSelectedItem.
    /// </summary>
    public class InventoryPackagesAdapter : RecyclerView.Adapter
    {
        protected readonly Context mContext;
        protected List<Inventory> mPackages;
        private readonly bool mShowShelfLocation;

        public event EventHandler<int> ItemClick;

        public InventoryPackagesAdapter(Context context, RecyclerView recyclerView, List<Inventory> packages, bool showShelfLocation)
        {
            mContext = context;
            mPackages = packages ?? new List<Inventory>();
            mShowShelfLocation = showShelfLocation;
        }

        public override int ItemCount => mPackages.Count;

        /// <summary>
        /// Indexes mPackages directly, so the position must lie in 0 to ItemCount-1, or the list
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public Inventory GetSelectedItem(int position) => mPackages[position];

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var rowHolder = (InventoryPackageHolder)holder;
            var package = mPackages[position];
            rowHolder.mTrackingNumber.Text = package.TrackNo;
            rowHolder.mConsigneeName.Text = package.ConsigneeName;
            rowHolder.mAddress.Text = package.ClaimentAddressLines;
            rowHolder.mShelfLocation.Text = package.ShelfLocation;
            // Gone, not Invisible, so the row also drops the space the shelf line would take.
            rowHolder.mShelfLocation.Visibility = mShowShelfLocation ? ViewStates.Visible : ViewStates.Gone;
            BindSelection(rowHolder, package);
        }

        /// <summary>
        /// Called after the text fields are set; the base version does nothing, so base rows show
        /// no selection state.
        /// </summary>
        protected virtual void BindSelection(InventoryPackageHolder holder, Inventory package)
        {
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.inventoryaccepted_package_list_item, parent, false);
            var holder = new InventoryPackageHolder(itemView);
            // The holder's position is read when the tap happens and passed on unchecked; it can
            // be negative, so overrides and ItemClick handlers have to check it.
            itemView.Click += (s, e) => OnRowClicked(holder.AdapterPosition);
            return holder;
        }

        protected virtual void OnRowClicked(int position)
        {
            ItemClick?.Invoke(this, position);
        }
    }
}
