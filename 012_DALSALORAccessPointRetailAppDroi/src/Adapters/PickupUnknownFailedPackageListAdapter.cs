/*
 * Shows a list of package records in a RecyclerView, one row per record with its tracking number
 * in red. RecyclerView calls OnCreateViewHolder to inflate a row and wrap it in the nested holder,
 * then OnBindViewHolder to fill that row from the record at its position. The list is held by
 * reference, so the adapter reads whatever it contains at bind time.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using System;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Models;
using static Android.Views.View;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class PickupUnknownFailedPackageListAdapter : RecyclerView.Adapter
    {
        Context mContext = null;
        /// <summary>
        /// Static, so every adapter instance shares it, and each constructor call replaces it with
        /// its own view.
        /// </summary>
        static RecyclerView mRecyclerView;
        RecyclerView.ViewHolder mPickupFailedUnknownVH = null;
        List<CPPackageData> mPickUpUnknownFailedPackage;

        public PickupUnknownFailedPackageListAdapter()
        {

        }

        public PickupUnknownFailedPackageListAdapter(Context context, RecyclerView recyclerView, List<CPPackageData> data)
        {
            mPickUpUnknownFailedPackage = data;
            mContext = context;
            MRecyclerView = recyclerView;
        }

        public override int ItemCount
        {
            // Counts the list passed to the constructor, so entries added to that same list later
            // are counted too.
            get { return mPickUpUnknownFailedPackage.Count; }
        }

        public static RecyclerView MRecyclerView
        {
            get { return mRecyclerView; }
            set { mRecyclerView = value; }
        }

        /******************************************
         OnBindViewHolder
      ******************************************/
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Any failure, such as a holder of another type making the cast yield null, is
            // swallowed, and the row keeps whatever text it had before.
            try
            {
                var PickupFailedUnKnownHolder = holder as PickUpUnknownFailedHolder;

                CPPackageData xShipmentsPackageDetails = mPickUpUnknownFailedPackage[position];

                PickupFailedUnKnownHolder.mFailedUnknownPackageId.Text = (xShipmentsPackageDetails.TrackNo).ToString();
                PickupFailedUnKnownHolder.mFailedUnknownPackageId.SetTextColor(Color.Red);

            }
            catch (Exception) { }
        }

        /******************************************
         OnCreateViewHolder
        ******************************************/
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            mContext = parent.Context;
            // attachToRoot is false because RecyclerView adds the row itself; passing parent still
            // lets the layout's parameters apply.
            itemView = LayoutInflater.From(parent.Context).
                       Inflate(Resource.Layout.AttemptPickUpUnknownFailedItem, parent, false);
            mPickupFailedUnknownVH = new PickUpUnknownFailedHolder(itemView);
            return mPickupFailedUnknownVH;
        }

        public class PickUpUnknownFailedHolder : RecyclerView.ViewHolder
        {

            public int mPos { get; set; }

            public TextView mFailedUnknownPackageId { get; private set; }

            public PickUpUnknownFailedHolder(View view) : base(view)
            {
                // Looks up the TextView once per inflated row, so each later bind reuses it.
                mFailedUnknownPackageId = view.FindViewById<TextView>(Resource.Id.idFailedUnknownTrackId);

            }
        }
    }
}
