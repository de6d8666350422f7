/*
 * Shows the tracking numbers of a list of package records, one per row, in a fixed orange hex
 * color, using the shipper list row layout's textview_Name field. The constructor that takes data
 * keeps the caller's list by reference and stores the RecyclerView in a static member. The
 * parameterless constructor leaves the list unset.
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
    public class PickupRefuseListAdapter : RecyclerView.Adapter
    {
        #region Data Member
        private Context mContext;

        /// <summary>
        /// Static, so all instances share one value and the latest data-taking constructor wins.
        /// </summary>
        private static RecyclerView mRecyclerView;
        private RecyclerView.ViewHolder mPickupRefuseVH;
        private List<CPPackageData> mPickUpRefusePackage;

        #endregion

        #region Constructor
        public PickupRefuseListAdapter()
        {

        }
        public PickupRefuseListAdapter(Context context, RecyclerView recyclerView, List<CPPackageData> data)
        {
            mPickUpRefusePackage = data;
            mContext = context;
            MRecyclerView = recyclerView;
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Counts the list given to the constructor; with the parameterless constructor, that list
        /// was never assigned.
        /// </summary>
        public override int ItemCount => mPickUpRefusePackage.Count;

        public static RecyclerView MRecyclerView
        {
            get { return mRecyclerView; }
            set { mRecyclerView = value; }
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            // An exception while binding, for example from a null TrackNo, is caught and ignored,
            // and the row keeps its earlier text.
            try
            {
                PickUpRefuseHolder uPickRefuseVH = holder as PickUpRefuseHolder;

                var Item = mPickUpRefusePackage[position];
                uPickRefuseVH.mRefusePackageId.Text = Item.TrackNo.ToString();
                // ParseColor turns the hex string into a color value on every bind; the color is
                // set again each time so recycled rows stay consistent.
                uPickRefuseVH.mRefusePackageId.SetTextColor(Android.Graphics.Color.ParseColor("#F89525"));

            }
            catch (Exception)
            {
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            // Overwritten with the parent's context whenever a holder is created.
            mContext = parent.Context;

            itemView = LayoutInflater.From(parent.Context).
                       Inflate(Resource.Layout.shipperlist_recyclerview_item, parent, false);

            mPickupRefuseVH = new PickUpRefuseHolder(itemView);

            return mPickupRefuseVH;

        }
        #endregion

        #region Views Holder
        public class PickUpRefuseHolder : RecyclerView.ViewHolder
        {
            public int mPos { get; set; }
            public TextView mRefusePackageId { get; private set; }
            public PickUpRefuseHolder(View view)
               : base(view)
            {
                // Uses the textview_Name field of the shared shipperlist_recyclerview_item layout.
                mRefusePackageId = view.FindViewById<TextView>(Resource.Id.textview_Name);
            }

        }
        #endregion
    }
}
