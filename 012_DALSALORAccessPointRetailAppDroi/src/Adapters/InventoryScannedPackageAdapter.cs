/*
 * Binds a list of ScanDetails to a RecyclerView of swipeable rows. Each row shows the consignee,
 * the barcode and a spinner of scan types. Choosing a spinner entry writes the matching code back
 * into the ScanDetails at that row's position and shows or hides the payment notice. Tapping a
 * row's main layout raises ItemClick with its position. Tapping the delete view removes the item,
 * refreshes the list and hands the shortened list to the IAdapterAction. Context, RecyclerView and
 * the adapter action sit in static members, so each new instance replaces what earlier instances
 * hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class InventoryScannedPackageAdapter : RecyclerView.Adapter, View.IOnClickListener
    {
        #region Data Member
        private static Context mContext;
        ScanDetails itm;
        private static RecyclerView mRecyclerView;
        /// <summary>
        /// Holds only the most recently created holder; each OnCreateViewHolder call overwrites it.
        /// </summary>
        private InventoryViewHolder mInventoryVH;
        private List<ScanDetails> mScannedPackages;
        private static IAdapterAction mIAdapterAction;
        private bool bSwipeEnabled = true;
        
        //used to control the last/new selected position
        public static int SelectedItem { get; set; } = UNSELECTED;
        private const int UNSELECTED = -1;

        /// <summary>
        /// Raised through OnClick with the holder's position at the moment the main layout is
        /// tapped.
        /// </summary>
        public event EventHandler<int> ItemClick;
        #endregion

        #region Constructor
        public InventoryScannedPackageAdapter(Context context, RecyclerView recyclerView, List<ScanDetails> data, IAdapterAction adpterAction)
        {
            mScannedPackages = data;
            MContext = context;
            MRecyclerView = recyclerView;
            mIAdapterAction = adpterAction;
        }
        #endregion

        /// <summary>
        /// Updates the list with new data.
        /// </summary>
        /// <param name="updatedList">New data to update list with.</param>
        public void updateData(List<ScanDetails> updatedList)
        {
            // Replaces the list reference rather than copying it; NotifyDataSetChanged then
            // rebinds every visible row against the new list.
            mScannedPackages = updatedList;
            NotifyDataSetChanged();
        }

        #region Override Methods
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            MContext = parent.Context;

            itemView = LayoutInflater.From(parent.Context).
                        Inflate(Resource.Layout.inventoryscannedpackage_recyclerview_item, parent, false);


            // The holder calls OnClick with its current position when its main layout is clicked,
            // which in turn raises ItemClick.
            mInventoryVH = new InventoryViewHolder(itemView, OnClick);
            mInventoryVH.SwipableView.SetSwipeEnable(bSwipeEnabled);
            
            return mInventoryVH;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            try
            {


                // Stored in a field, not a local; the spinner handler finds its own row through
                // the spinner tag.
                itm = mScannedPackages[position];

                var viewHolder = holder as InventoryViewHolder;

                // Closes any swipe menu left open, so a recycled holder does not show the previous
                // item's menu.
                viewHolder.SwipableView.SmoothCloseMenu();

                viewHolder.mCustomerName.Text = itm.ConsigneeName;
                viewHolder.mPackageId.Text = itm.Barcode != null ? itm.Barcode.Code : string.Empty;


                // The handler is stored on the holder because only that exact delegate instance
                // can be unsubscribed; an equal-looking new lambda would not match.
                if (viewHolder.ScanTypeSelectedHandler != null)
                {
                    viewHolder.mReturnOptionsSpinner.ItemSelected -= viewHolder.ScanTypeSelectedHandler;
                    viewHolder.ScanTypeSelectedHandler = null;
                }

                // When the item has no scan types the spinner is cleared.
                if (itm.InventoryScanTypes != null)
                {
                    // Spinner entries are the Value strings, in the same order as
                    // InventoryScanTypes.
                    var scanTypes = itm.InventoryScanTypes.Select(o => o.Value).ToList();

                    var dataAdapter = new ArrayAdapter<string>(MContext, Resource.Layout.support_simple_spinner_dropdown_item, scanTypes);

                    viewHolder.mReturnOptionsSpinner.Adapter = dataAdapter;

                    // Select scan type based on server data.
                    if (!string.IsNullOrEmpty(itm.ScanType))
                    {
                        // The index is fixed: "5F" selects entry 1 and any other code selects
                        // entry 0, whatever order the codes have in InventoryScanTypes. An empty
                        // ScanType leaves the spinner at its default.
                        viewHolder.mReturnOptionsSpinner.SetSelection(itm.ScanType.Equals("5F") ? 1 : 0);
                    }

                
                    // The previous row's handler is removed above, so each spinner has one handler.
                    viewHolder.ScanTypeSelectedHandler = (sender, e) =>
                    {
                        var spinner = sender as Spinner;
                        var itemSelected = spinner.GetItemAtPosition(e.Position);
                        // The row is found through spinner.Tag, which is rewritten on every bind,
                        // not through the shared itm field. The scan type is matched by comparing
                        // each Value with the selected text after trimming.
                        var selectedScanType = mScannedPackages[(int)spinner.Tag].InventoryScanTypes?.FirstOrDefault(o => o.Value.Equals(itemSelected.ToString().Trim()));
                        if (selectedScanType != null)
                        {
                            //Update the scan type based on user selection.
                            var selecteditm = mScannedPackages[(int)spinner.Tag];
                            selecteditm.ScanType = selectedScanType.Code;  

                            // The notice shows only when the chosen code is "5F" and the package
                            // needs payment; any other combination hides it with Gone.
                            if (selectedScanType.Code.Equals("5F") && selecteditm.IsPaymentRequired)
                            {
                                //Display paymenet warning when package is paid and smart id type selected.
                                viewHolder.mPaymentRequiredTV.Visibility = ViewStates.Visible;
                            }
                            else
                            {
                                viewHolder.mPaymentRequiredTV.Visibility = ViewStates.Gone;
                            }
                        }
                    };
                    viewHolder.mReturnOptionsSpinner.ItemSelected += viewHolder.ScanTypeSelectedHandler;
                }
                else
                {
                    // With no adapter the spinner is empty, and no selection handler is attached
                    // to this holder.
                    viewHolder.mReturnOptionsSpinner.Adapter = null;
                }


                // These tags are read later by the spinner handler and by the delete click, so
                // they must match the position bound here.
                viewHolder.mReturnOptionsSpinner.Tag = position;
                viewHolder.mDeleteTV.Tag = position;

                // The adapter itself handles the click and tells views apart by id.
                viewHolder.mDeleteTV.SetOnClickListener(this);
            }
            catch (Exception)
            { 
            }
        }
        #endregion

        public override int ItemCount => mScannedPackages.Count;
        //Property for get/set Context
        public static Context MContext
        {
            get { return mContext; }
            set { mContext = value; }
        }

        public static RecyclerView MRecyclerView
        {
            get { return mRecyclerView; }
            set { mRecyclerView = value; }
        }

        /// <summary>
        /// Returns the selected item based on position
        /// </summary>
        /// <param name="position">Position in the list</param>
        /// <returns></returns>
        public ScanDetails GetSelectedItem(int position)
        {
            return mScannedPackages[position];
        }

        private void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }

        #region Views Holder
        public class InventoryViewHolder : RecyclerView.ViewHolder
        {
            public int mPos { get; set; }
            public TextView mCustomerName { get; private set; }
            public TextView mPackageId { get; private set; }
            public TextView mPackageStatus { get; private set; }
            public TextView mPaymentRequiredTV { get; private set; }
            public Spinner mReturnOptionsSpinner { get; private set; }
            public EventHandler<AdapterView.ItemSelectedEventArgs> ScanTypeSelectedHandler { get; set; }
            public TextView mDeleteTV { get; private set; }
            public LinearLayout mMainLayout { get; private set; }
          
            private SwipableRecyclerView.Views.SwipeHorizontalMenuLayout swipableView;
            public SwipableRecyclerView.Views.SwipeHorizontalMenuLayout SwipableView
            {
                get { return swipableView; }
                set { swipableView = value; }
            }

            public InventoryViewHolder(View view, Action<int> listener)
               : base(view)
            {

                mCustomerName = view.FindViewById<TextView>(Resource.Id.textview_customer);
                mPackageId = view.FindViewById<TextView>(Resource.Id.textview_package_id);
                mPackageStatus = view.FindViewById<TextView>(Resource.Id.textview_package_status);
                mPaymentRequiredTV = view.FindViewById<TextView>(Resource.Id.textview_payment_tv);

                mDeleteTV = view.FindViewById<TextView>(Resource.Id.txtview_delete);

                mMainLayout = view.FindViewById<LinearLayout>(Resource.Id.main_layout);

                mReturnOptionsSpinner = view.FindViewById<Spinner>(Resource.Id.spinner_return_option);

                SwipableView = view.FindViewById<SwipableRecyclerView.Views.SwipeHorizontalMenuLayout>(Resource.Id.swipeView);

                // Position is read when the click happens, not when the holder is created, so it
                // follows the holder as it is reused.
                mMainLayout.Click += delegate { listener(Position); };

            }

        }
        #endregion

        #region OnClick Handlers
        void View.IOnClickListener.OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.txtview_delete:
                    // Uses the position tag written at the last bind.
                    int pos = (int)v.Tag;

                    // This removes from the same list instance the adapter was given, so the
                    // caller's list shrinks too. Example: deleting position 1 from [A, B, C]
                    // leaves [A, C]; the refresh rebinds C with tag 1.
                    mScannedPackages.RemoveAt(pos);

                    NotifyDataSetChanged();

                    // Passes the same, now shortened, list instance rather than a copy.
                    mIAdapterAction.UpdateScannedList(mScannedPackages);

                    break;



            }
        }
        #endregion

 
    }
}
