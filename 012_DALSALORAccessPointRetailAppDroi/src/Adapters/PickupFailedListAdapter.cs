/*
 * Shows the tracking numbers of a list of package records in red, one per row, using the shipper
 * list row layout and its textview_Name field. The constructor that takes data keeps the caller's
 * list by reference and stores the RecyclerView in a static member. The parameterless constructor
 * leaves the list unset.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Models;



namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class PickupFailedListAdapter : RecyclerView.Adapter
    {
        #region Data Member
        private Context mContext;

        /// <summary>
        /// Static, so every instance shares it and each data-taking constructor overwrites it.
        /// </summary>
        private static RecyclerView mRecyclerView;
        private RecyclerView.ViewHolder mPickupFailedVH;
        private List<CPPackageData> mPickUpFailedPackage;

        #endregion

        #region Constructor
        public PickupFailedListAdapter()
        {

        }
        public PickupFailedListAdapter(Context context, RecyclerView recyclerView, List<CPPackageData> data)
        {
            mPickUpFailedPackage = data;
            mContext = context;
            MRecyclerView = recyclerView;
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Counts the list given to the constructor; if the parameterless constructor was used,
        /// that list was never set.
        /// </summary>
        public override int ItemCount => mPickUpFailedPackage.Count;

        public static RecyclerView MRecyclerView
        {
            get { return mRecyclerView; }
            set { mRecyclerView = value; }
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            // Any exception while binding, such as a null TrackNo, is caught and dropped, leaving
            // the row's text as it was.
            try
            {
                PickUpFailedHolder uPickRefuseVH = holder as PickUpFailedHolder;

                var Item = mPickUpFailedPackage[position];
                uPickRefuseVH.mFailedPackageId.Text = Item.TrackNo.ToString();
                // Red is applied on every bind, so reused rows always come back red.
                uPickRefuseVH.mFailedPackageId.SetTextColor(Android.Graphics.Color.Red);

            }
            catch (Exception)
            {
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            // Replaced with the parent's context every time a holder is created.
            mContext = parent.Context;

            itemView = LayoutInflater.From(parent.Context).
                       Inflate(Resource.Layout.shipperlist_recyclerview_item, parent, false);

            mPickupFailedVH = new PickUpFailedHolder(itemView);

            return mPickupFailedVH;

        }
        #endregion

        #region Views Holder
        public class PickUpFailedHolder : RecyclerView.ViewHolder
        {
            public int mPos { get; set; }
            public TextView mFailedPackageId { get; private set; }
            public PickUpFailedHolder(View view)
               : base(view)
            {
                // Uses the same textview_Name id as the other list rows built from
                // shipperlist_recyclerview_item.
                mFailedPackageId = view.FindViewById<TextView>(Resource.Id.textview_Name);
            }

        }
        #endregion
    }
}
