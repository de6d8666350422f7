/*
 * Binds a list of ClosePolybagPackage objects to rows that show the RMA number, the drop-off time
 * and a check box mirroring IsSelected. OnCreateViewHolder inflates a row, wraps it in
 * ClosePolybagPackageHolder and hooks a click handler that reads the holder's position at tap
 * time. When the adapter is selectable, a tap flips IsSelected on the package object and rebinds
 * that row. Every valid tap then raises ItemClick with the position and PackageClicked without it.
 * The caller's list reference is kept rather than copied, so the caller sees the selection
 * changes.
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
            // A null list becomes an empty one, so ItemCount is 0 and the other methods need no
            // null checks.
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
                // The position is read when the tap happens, because the holder is reused for
                // other rows; it is negative while the row has no adapter position, which the
                // check below filters out.
                int position = holder.AdapterPosition;
                if (position < 0 || position >= mPackages.Count)
                    return;
                if (mSelectable)
                {
                    // The flag is stored on the package itself, so it survives recycling:
                    // NotifyItemChanged rebinds the row and OnBindViewHolder reads IsSelected
                    // again for the check box.
                    mPackages[position].IsSelected = !mPackages[position].IsSelected;
                    NotifyItemChanged(position);
                }
                // Both events fire even when the adapter is not selectable; only ItemClick says
                // which row was tapped.
                ItemClick?.Invoke(this, position);
                PackageClicked?.Invoke(this, EventArgs.Empty);
            };
            return holder;
        }
    }
}
