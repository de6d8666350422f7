using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    /// <summary>
    /// A list of tracking numbers in the shipper-list row, in the given colour (drop-off outcome
    /// groups: accepted, invalid status, duplicate...).
    /// </summary>
    public class DropOffCompleteRVAdapter : RecyclerView.Adapter
    {
        private readonly Context mContext;
        private readonly List<string> mTrackingNumbers;
        private readonly Color mTextColor;

        public DropOffCompleteRVAdapter(Context context, List<string> trackingNumbers, Color textColor)
        {
            mContext = context;
            mTrackingNumbers = trackingNumbers ?? new List<string>();
            mTextColor = textColor;
        }

        public override int ItemCount => mTrackingNumbers.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var rowHolder = (TrackingNumberHolder)holder;
            rowHolder.mTrackingNumber.Text = mTrackingNumbers[position];
            rowHolder.mTrackingNumber.SetTextColor(mTextColor);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.shipperlist_recyclerview_item, parent, false);
            return new TrackingNumberHolder(itemView);
        }
    }

    /// <summary>
    /// The tracking numbers of a pickup outcome (released, or refused by the release code check).
    /// </summary>
    public class PickUpReleaseListAdapter : RecyclerView.Adapter
    {
        private readonly Context mContext;
        private readonly List<string> mTrackingNumbers;

        public PickUpReleaseListAdapter(Context context, RecyclerView recyclerView, List<string> trackingNumbers)
        {
            mContext = context;
            mTrackingNumbers = trackingNumbers ?? new List<string>();
        }

        public override int ItemCount => mTrackingNumbers.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ((TrackingNumberHolder)holder).mTrackingNumber.Text = mTrackingNumbers[position];
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.shipperlist_recyclerview_item, parent, false);
            return new TrackingNumberHolder(itemView);
        }
    }

    public class TrackingNumberHolder : RecyclerView.ViewHolder
    {
        public TextView mTrackingNumber { get; private set; }

        public TrackingNumberHolder(View view) : base(view)
        {
            mTrackingNumber = view.FindViewById<TextView>(Resource.Id.textview_Name);
        }
    }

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

        public Inventory GetSelectedItem(int position) => mPackages[position];

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var rowHolder = (InventoryPackageHolder)holder;
            var package = mPackages[position];
            rowHolder.mTrackingNumber.Text = package.TrackNo;
            rowHolder.mConsigneeName.Text = package.ConsigneeName;
            rowHolder.mAddress.Text = package.ClaimentAddressLines;
            rowHolder.mShelfLocation.Text = package.ShelfLocation;
            rowHolder.mShelfLocation.Visibility = mShowShelfLocation ? ViewStates.Visible : ViewStates.Gone;
            BindSelection(rowHolder, package);
        }

        protected virtual void BindSelection(InventoryPackageHolder holder, Inventory package)
        {
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.inventoryaccepted_package_list_item, parent, false);
            var holder = new InventoryPackageHolder(itemView);
            itemView.Click += (s, e) => OnRowClicked(holder.AdapterPosition);
            return holder;
        }

        protected virtual void OnRowClicked(int position)
        {
            ItemClick?.Invoke(this, position);
        }
    }

    public class InventoryPackageHolder : RecyclerView.ViewHolder
    {
        public TextView mTrackingNumber { get; private set; }
        public TextView mConsigneeName { get; private set; }
        public TextView mAddress { get; private set; }
        public TextView mShelfLocation { get; private set; }

        public InventoryPackageHolder(View view) : base(view)
        {
            mTrackingNumber = view.FindViewById<TextView>(Resource.Id.textview_trackingnumber);
            mConsigneeName = view.FindViewById<TextView>(Resource.Id.textview_consignee_name);
            mAddress = view.FindViewById<TextView>(Resource.Id.textview_address);
            mShelfLocation = view.FindViewById<TextView>(Resource.Id.textview_shelf_location);
        }
    }

    /// <summary>
    /// The inventory search results: a tap selects or unselects a package (Inventory.IsSelected);
    /// updateData shows another list.
    /// </summary>
    public class InventorySearchPackageAdapter : InventoryPackagesAdapter
    {
        public InventorySearchPackageAdapter(Context context, RecyclerView recyclerView, List<Inventory> packages)
            : base(context, recyclerView, packages, true)
        {
        }

        public void updateData(List<Inventory> packages)
        {
            mPackages = packages ?? new List<Inventory>();
            NotifyDataSetChanged();
        }

        protected override void BindSelection(InventoryPackageHolder holder, Inventory package)
        {
            holder.ItemView.Selected = package.IsSelected;
        }

        protected override void OnRowClicked(int position)
        {
            if (position < 0 || position >= mPackages.Count)
                return;
            mPackages[position].IsSelected = !mPackages[position].IsSelected;
            NotifyItemChanged(position);
            base.OnRowClicked(position);
        }
    }

    /// <summary>
    /// The outbound inventory groups (ready for pickup by the carrier, drop-offs to void): the
    /// expandable list of the available inventory, with the checked packages of a group.
    /// </summary>
    public class InventoryPackagesExpandableListAdapter : InventoryAcceptedPackagesAdapter
    {
        private readonly Dictionary<string, List<Inventory>> mGroups;

        public InventoryPackagesExpandableListAdapter(Context context, List<string> listDataHeader, Dictionary<string, List<Inventory>> listChildData, IListAction listClickAction)
            : base(context, listDataHeader, listChildData, listClickAction)
        {
            mGroups = listChildData;
        }

        public List<Inventory> getSelectedItems(string groupHeader)
        {
            return mGroups != null && mGroups.TryGetValue(groupHeader, out var packages)
                ? packages.Where(package => package.IsSelected).ToList()
                : new List<Inventory>();
        }
    }

    /// <summary>
    /// The returns of one colour bag on the close-polybag screen; a tap selects or unselects a
    /// return (ClosePolybagPackage.IsSelected) and raises PackageClicked.
    /// </summary>
    public class ClosePolybagFragmentItemAdapter : RecyclerView.Adapter
    {
        private readonly Context mContext;
        private readonly List<ClosePolybagPackage> mPackages;
        private readonly bool mSelectable;

        public event EventHandler<int> ItemClick;
        public event EventHandler PackageClicked;

        public ClosePolybagFragmentItemAdapter(Context context, RecyclerView recyclerView, List<ClosePolybagPackage> packages, bool selectable)
        {
            mContext = context;
            mPackages = packages ?? new List<ClosePolybagPackage>();
            mSelectable = selectable;
        }

        public override int ItemCount => mPackages.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var rowHolder = (ClosePolybagPackageHolder)holder;
            var package = mPackages[position];
            rowHolder.mRmaNumber.Text = package.RMANumber;
            rowHolder.mDropOffDate.Text = package.DropOffDateTime;
            rowHolder.mSelected.Checked = package.IsSelected;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.closebag_packages_rowitem_layout, parent, false);
            var holder = new ClosePolybagPackageHolder(itemView);
            itemView.Click += (s, e) =>
            {
                int position = holder.AdapterPosition;
                if (position < 0 || position >= mPackages.Count)
                    return;
                if (mSelectable)
                {
                    mPackages[position].IsSelected = !mPackages[position].IsSelected;
                    NotifyItemChanged(position);
                }
                ItemClick?.Invoke(this, position);
                PackageClicked?.Invoke(this, EventArgs.Empty);
            };
            return holder;
        }
    }

    public class ClosePolybagPackageHolder : RecyclerView.ViewHolder
    {
        public TextView mRmaNumber { get; private set; }
        public TextView mDropOffDate { get; private set; }
        public CheckBox mSelected { get; private set; }

        public ClosePolybagPackageHolder(View view) : base(view)
        {
            mRmaNumber = view.FindViewById<TextView>(Resource.Id.lblEatnNumber);
            mDropOffDate = view.FindViewById<TextView>(Resource.Id.lblTrackingDateTime);
            mSelected = view.FindViewById<CheckBox>(Resource.Id.chkIsPackageSelected);
        }
    }
}
