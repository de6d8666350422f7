/*
 * Wraps a tracking-number row, keeping its textview_Name TextView so that the adapters only set
 * the text and colour.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class TrackingNumberHolder : RecyclerView.ViewHolder
    {
        public TextView mTrackingNumber { get; private set; }

        public TrackingNumberHolder(View view) : base(view)
        {
            mTrackingNumber = view.FindViewById<TextView>(Resource.Id.textview_Name);
        }
    }
}
