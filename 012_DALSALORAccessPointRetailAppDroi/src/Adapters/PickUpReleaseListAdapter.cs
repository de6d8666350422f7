/*
 * Displays tracking-number strings, one per shipperlist_recyclerview_item row, using
 * TrackingNumberHolder, with no click handling or colour. The list reference is kept, so later
 * changes to it show only after the adapter is notified.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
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
            // A null list is replaced with an empty one, so ItemCount is 0 instead of throwing.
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
}
