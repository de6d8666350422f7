/*
 * Lists shipper account names in a RecyclerView, one clickable name per row. A tap on a name
 * raises ItemClick with the row's position, and GetSelectedItem turns that position back into the
 * ShipperDetails. UpdateData refreshes the contents by clearing and refilling the list kept since
 * construction, not by swapping in a new one.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class ShipperListAdapter : RecyclerView.Adapter
    {
        #region Data Member
        private List<ShipperDetails> mShipperList;
        private RecyclerView.ViewHolder mShipperViewVH;
        #endregion

        #region Events
        public event EventHandler<int> ItemClick;
        #endregion

        #region Constructor
        public ShipperListAdapter(List<ShipperDetails> _shipperList, Context context)
        {
            // With a null argument the field stays null; the list passed in is kept by reference.
            if (_shipperList != null)
                mShipperList = _shipperList;
        }
	#endregion
        #region Override Methods
        public override int ItemCount => mShipperList.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            try
            {
         
                ShipperViewHolder shipperVh = holder as ShipperViewHolder;
             
                // The name comes from AccountInformation; if that is null, the exception is caught
                // below and the row keeps its old text.
                shipperVh.mShipperName.Text = mShipperList[position].AccountInformation.AccountName;

                

            }
            catch (Exception)
            {
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;

            itemView = LayoutInflater.From(parent.Context).
                       Inflate(Resource.Layout.shipperlist_recyclerview_item, parent, false);
           
            mShipperViewVH = new ShipperViewHolder(itemView, OnClick);

            return mShipperViewVH;
        }
        #endregion

        #region Public Methods
        public void UpdateData(List<ShipperDetails> _shipperList)
        {
            // Clears and refills the list held since construction, which is the caller's own list.
            // Passing that same list as the argument clears it and adds nothing back.
            mShipperList.Clear();
            mShipperList.AddRange(_shipperList);
            NotifyDataSetChanged();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Receives the position from the holder's click delegate and forwards it to ItemClick
        /// subscribers, if any.
        /// </summary>
        private void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }
        #endregion

        #region PublicMethods
        /// <summary>
        /// Returns the selected item based on position
        /// </summary>
        /// <param name="position">Position in the list</param>
        /// <returns></returns>
        public ShipperDetails GetSelectedItem(int position)
        {
            // Expects a position from ItemClick; an out-of-range value throws.
            return mShipperList[position];
        }
        #endregion

        #region Views Holder
        public class ShipperViewHolder : RecyclerView.ViewHolder
        {
            public int mPos { get; set; }
            public TextView mShipperName { get; private set; }

            public ShipperViewHolder(View view, Action<int> listener)
               : base(view)
            {
                mShipperName = view.FindViewById<TextView>(Resource.Id.textview_Name);
                // The color is set once when the holder is created, not on each bind.
                mShipperName.SetTextColor(Color.Black);
                // Only a tap on the name TextView counts as a click; Position is read when the tap
                // happens.
                mShipperName.Click += delegate { listener(Position); };
            }

        }
        #endregion
    }
}
