/*
 * Holds the three views of a close-polybag package row, looked up once when the holder is created
 * so that binding only sets their values.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class ClosePolybagPackageHolder : RecyclerView.ViewHolder
    {
        public TextView mRmaNumber { get; private set; }
        public TextView mDropOffDate { get; private set; }
        public CheckBox mSelected { get; private set; }

        public ClosePolybagPackageHolder(View view) : base(view)
        {
            // The RMA number goes into the view with id lblEatnNumber, and the drop-off time goes
            // into lblTrackingDateTime.
            mRmaNumber = view.FindViewById<TextView>(Resource.Id.lblEatnNumber);
            mDropOffDate = view.FindViewById<TextView>(Resource.Id.lblTrackingDateTime);
            mSelected = view.FindViewById<CheckBox>(Resource.Id.chkIsPackageSelected);
        }
    }
}
