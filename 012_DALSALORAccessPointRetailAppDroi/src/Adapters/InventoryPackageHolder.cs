/*
 * Holds the four text views of an inventory package row, found once by id in the inflated item
 * view so that InventoryPackagesAdapter only assigns text and visibility when it binds. The shelf
 * location view is always looked up here; the adapter decides whether it is shown.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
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
}
