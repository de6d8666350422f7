/*
 * Turns the inventory list into a multi-select search result with the shelf location always shown.
 * A tap flips Inventory.IsSelected on the tapped package, and the row's Selected view state
 * follows it. updateData swaps in a whole new list and redraws every row.
 */
using System.Collections.Generic;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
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
            // Sets the Selected state of the whole row view on every bind, so a recycled row never
            // keeps the previous package's selection.
            holder.ItemView.Selected = package.IsSelected;
        }

        protected override void OnRowClicked(int position)
        {
            // Out-of-range positions are dropped here, before the toggle and before ItemClick, so
            // subscribers only ever get valid positions.
            if (position < 0 || position >= mPackages.Count)
                return;
            mPackages[position].IsSelected = !mPackages[position].IsSelected;
            NotifyItemChanged(position);
            base.OnRowClicked(position);
        }
    }
}
