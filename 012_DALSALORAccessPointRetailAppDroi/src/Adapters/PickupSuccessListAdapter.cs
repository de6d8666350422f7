/*
 * Shows the tracking numbers of a list of package records, one per row, in the shipper list row
 * layout's textview_Name field. No text color is set at bind time, so rows use whatever the layout
 * defines. The constructor that takes data keeps the caller's list by reference and stores the
 * RecyclerView in a static member. The parameterless constructor leaves the list unset.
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
    public class PickupSuccessListAdapter : RecyclerView.Adapter
    {
        #region Data Member
        private Context mContext;
      
        /// <summary>
        /// Static, so it is shared across instances and replaced by each data-taking constructor.
        /// </summary>
        private static RecyclerView mRecyclerView;
        private RecyclerView.ViewHolder mPickupSuccessVH;
        private List<CPPackageData> mPickUpSuccessPackage;

        #endregion

        #region Constructor
        public PickupSuccessListAdapter()
        {

        }
        public PickupSuccessListAdapter(Context context, RecyclerView recyclerView, List<CPPackageData> data)
        {
            mPickUpSuccessPackage = data;
            mContext = context;
            MRecyclerView = recyclerView;
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Counts the list from the constructor; the parameterless constructor never assigns it.
        /// </summary>
        public override int ItemCount => mPickUpSuccessPackage.Count;

        public static RecyclerView MRecyclerView
        {
            get { return mRecyclerView; }
            set { mRecyclerView = value; }
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            // Exceptions during binding, such as from a null TrackNo, are caught and dropped, so
            // the row keeps its previous text.
            try
            {
                PickUpSuccessHolder uPickSuccessVH = holder as PickUpSuccessHolder;

                var Item = mPickUpSuccessPackage[position];
                // Only the text is set here. A holder reused from another list would keep its old
                // color, but this adapter creates its own holders.
                uPickSuccessVH.mSuccessPackageId.Text = Item.TrackNo.ToString();

            }
            catch (Exception)
            {
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            // Set again from the parent view each time a holder is created.
            mContext = parent.Context;

            itemView = LayoutInflater.From(parent.Context).
                       Inflate(Resource.Layout.shipperlist_recyclerview_item, parent, false);

            mPickupSuccessVH = new PickUpSuccessHolder(itemView);

            return mPickupSuccessVH;

        }
        #endregion

        #region Views Holder
        public class PickUpSuccessHolder : RecyclerView.ViewHolder
        {
            public int mPos { get; set; }
            public TextView mSuccessPackageId { get; private set; }
            public PickUpSuccessHolder(View view)
               : base(view)
            {
                // Reads the textview_Name field of the shared row layout.
                mSuccessPackageId = view.FindViewById<TextView>(Resource.Id.textview_Name);
            }

        }
        #endregion
    }
}
