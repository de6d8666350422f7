/*
 * Shows tracking-number strings in shipperlist_recyclerview_item rows, all drawn in one text
 * colour fixed when the adapter is built. Rows use TrackingNumberHolder, and no click handling is
 * attached, so the list only displays.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;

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
            // A null list is replaced with an empty one, giving zero rows instead of a failure in
            // ItemCount.
            mTrackingNumbers = trackingNumbers ?? new List<string>();
            mTextColor = textColor;
        }

        public override int ItemCount => mTrackingNumbers.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var rowHolder = (TrackingNumberHolder)holder;
            rowHolder.mTrackingNumber.Text = mTrackingNumbers[position];
            // The colour is applied on every bind together with the text, so each row this adapter
            // binds carries its colour whatever row the holder showed before.
            rowHolder.mTrackingNumber.SetTextColor(mTextColor);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.shipperlist_recyclerview_item, parent, false);
            return new TrackingNumberHolder(itemView);
        }
    }
}
