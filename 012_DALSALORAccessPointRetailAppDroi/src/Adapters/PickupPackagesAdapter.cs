/*
 * Binds a list of Inventory packages to RecyclerView rows, showing the consignee name, the
 * tracking number (as a link on most devices), a status text derived from a two-digit status code
 * and the shelf location. The two constructors set up two modes. One takes checkbox and item-click
 * actions and shows the forward arrow; the other takes a pickup action and an optional swipe flag
 * and hides the arrow. Row widgets carry their adapter position in Tag, and the adapter itself
 * listens for checkbox changes and clicks, mapping the tag back to the list entry before calling
 * the supplied action interface. Context, RecyclerView, the expanded-row index and the pickup
 * action are static, so every adapter instance and view holder shares them.
 */
using System;
using Android.OS;
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Android.Widget;
using System.Collections.Generic;

using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;

using DALSALOR.AccessPoint.RetailApp.Utils;
using Android.Text;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using SwipableRecyclerView.Views;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class PickupPackagesAdapter : RecyclerView.Adapter, CompoundButton.IOnCheckedChangeListener, View.IOnClickListener
    {
        /// <summary>
        /// Static so the nested view holder can read it in its constructor; it is overwritten by
        /// each constructor and by every OnCreateViewHolder call.
        /// </summary>
        private static Context mContext;
        /// <summary>
        /// Holds the item of the most recent OnBindViewHolder call only; it is reassigned on every
        /// bind.
        /// </summary>
        private Inventory itm;
        /// <summary>
        /// Static and shared, used by the view holder's reject handler to look up the holder of the
        /// currently expanded row.
        /// </summary>
        private static RecyclerView mRecyclerView;
        /// <summary>
        /// Only the most recently created holder is kept here; earlier holders are not tracked.
        /// </summary>
        private PickUpViewHolder mPickupVH;
        private List<Inventory> mPickUpPackages;
        public event EventHandler<int> ItemClick;
        /// <summary>
        /// Index of the single expanded row, shared by all adapter instances; UNSELECTED (-1) means
        /// no row is expanded.
        /// </summary>
        private static int selectedItem = UNSELECTED;
        /// <summary>
        /// Set only by the swipe-capable constructor, so the checkbox constructor leaves swiping
        /// off (false).
        /// </summary>
        private bool bSwipeEnabled;
        private const int UNSELECTED = -1;
        private int mCurrentCheckBoxItemPos = UNSELECTED;
        private bool bCheckBoxVisibility;
        private ICheckBoxAction iCheckBoxAction;
        /// <summary>
        /// One list instance is shared by the reason spinner adapter of every view holder.
        /// </summary>
        private static List<string> mPackageRejectReason = new List<string>()
        {
           "Did not Order","Damaged Package", "Misplaced Package", "Not Working"
        };

        /// <summary>
        /// Static, so the checkbox constructor, which does not assign it, leaves whatever an
        /// earlier adapter instance stored here.
        /// </summary>
        private static IPickUpAdapterAction iPickUpAdapterAction;
        private  IListAction _itemClickAction;
        private bool _isDetailedViewEnabled;

        /// <summary>
        /// Checkbox mode: the forward arrow is shown and content taps go to the optional
        /// IListAction, while the pickup action and swipe flag are left untouched.
        /// </summary>
        public PickupPackagesAdapter(Context context, RecyclerView recyclerView, List<Inventory> data, ICheckBoxAction action, IListAction _action = null)
        {
            mPickUpPackages = data;
            MContext = context;
            MRecyclerView = recyclerView;
            iCheckBoxAction = action;
            _itemClickAction = _action;
            _isDetailedViewEnabled = true;
        }

        /// <summary>
        /// Pickup mode: delete taps go to the pickup action, swiping follows enableSwipe, and the
        /// forward arrow is hidden.
        /// </summary>
        public PickupPackagesAdapter(Context context, RecyclerView recyclerView, List<Inventory> data, IPickUpAdapterAction _pickupAdapterAction, bool enableSwipe)
        {
            mPickUpPackages = data;
            MContext = context;
            MRecyclerView = recyclerView;
            bSwipeEnabled = enableSwipe;
            iPickUpAdapterAction = _pickupAdapterAction;
            _isDetailedViewEnabled = false;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = null;
            // Must be set before the holder is constructed, because the holder builds its spinner
            // ArrayAdapter from the static context.
            MContext = parent.Context;

            view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.list_item_pickuppackages, parent, false);

            mPickupVH = new PickUpViewHolder(view, OnClick);
            // Swipe is configured once per created holder, so changing bSwipeEnabled later does
            // not affect holders that already exist.
            mPickupVH.SwipableView.SetSwipeEnable(bSwipeEnabled);
            return mPickupVH;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // Positions come straight from RecyclerView, so the list must not change size
                // without a notify call or this index can run past the end.
                itm = mPickUpPackages[position];
                var vh = holder as PickUpViewHolder;
                vh.mCustomerName.Text = itm.ConsigneeName;
                vh.mForwardArrowKey.Visibility = _isDetailedViewEnabled ? ViewStates.Visible : ViewStates.Gone;
                string strTrackingId = itm.TrackNo != null ? itm.TrackNo : string.Empty;
                // Tracking numbers become tappable links unless the device is a SOLMETOR store
                // device. Empty numbers always fall through to plain text.
                if (!string.IsNullOrEmpty(strTrackingId) && !(Utility.IsZalneRiaDevice))
                {
                    var hyperLinkString = UtilityHelper.GetTrackingNumberHyperLinkText(strTrackingId);
                    vh.mPackageId.TextFormatted = Html.FromHtml(hyperLinkString);
                    vh.mPackageId.SetLinkTextColor(Color.LightSeaGreen);
                    vh.mPackageId.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
                }
                else
                    vh.mPackageId.Text = itm.TrackNo != null ? itm.TrackNo : string.Empty;
                // The status text is left empty when the code is null, empty or matches none of
                // the five cases.
                string strPackageStatus = "";
                if (!string.IsNullOrEmpty(itm.PackageStatus))
                {
                    // Codes are compared as two-digit zero-padded strings, so an enum value of 3
                    // is matched against "03" and a stored "3" would not match.
                    if (itm.PackageStatus.Equals(((int)PACKAGE_STATUS_CODE.Order_Pickedup_by_Broker).ToString("D2")))
                        strPackageStatus = MContext.Resources.GetString(Resource.String.PackagesPickedupByBroker);
                    else if (itm.PackageStatus.Equals(((int)PACKAGE_STATUS_CODE.Order_Received).ToString("D2")))
                        strPackageStatus = MContext.Resources.GetString(Resource.String.PackagesReadyForPickup);
                    else if (itm.PackageStatus.Equals(((int)PACKAGE_STATUS_CODE.Order_Damaged).ToString("D2")))
                        strPackageStatus = MContext.Resources.GetString(Resource.String.PackagesDamaged);
                    else if (itm.PackageStatus.Equals(((int)PACKAGE_STATUS_CODE.Order_Did_Not_Order).ToString("D2")))
                        strPackageStatus = MContext.Resources.GetString(Resource.String.PackagesDidnotOrder);
                    else if (itm.PackageStatus.Equals(((int)PACKAGE_STATUS_CODE.Order_Misplaced).ToString("D2")))
                        strPackageStatus = MContext.Resources.GetString(Resource.String.PackagesMisplaced);
                }
                vh.mPackageStatus.Text = strPackageStatus;
                // When the location is non-empty, the label is joined with a space, giving
                // "<label> A12" for location A12; null or empty yields blank text.
                vh.mPackageShelfLocation.Text = itm.ShelfLocation != null && itm.ShelfLocation != string.Empty  ? (MContext.Resources.GetString(Resource.String.PackagesShelfLocation) + " " + itm.ShelfLocation) : string.Empty;
                
                // Only the row whose position equals the shared SelectedItem is expanded; every
                // other recycled row is collapsed so it does not keep a stale expansion.
                if (SelectedItem == position)
                {
                    vh.expandableLayout.expand();
                }
                else
                {
                    vh.expandableLayout.collapse();
                }
                vh.mCheckBoxBlock.Visibility = bCheckBoxVisibility ? ViewStates.Visible : ViewStates.Gone;
                // The tag is set before Checked because the adapter is already the listener on a
                // recycled holder, and changing Checked can fire OnCheckedChanged, which reads
                // this tag to find the list entry.
                vh.MCheckBox.Tag = position;
                vh.MCheckBox.Checked = itm.IsSelected;
                vh.MCheckBox.SetOnCheckedChangeListener(this);
                // The checkbox id matches neither case in the click switch, so its taps are
                // handled only through OnCheckedChanged.
                vh.MCheckBox.SetOnClickListener(this);
                
                vh.mDeleteTV.Tag = position;
                vh.mContentLayout.Tag = position;
                // Closes any swipe menu left open on a recycled holder so the new row starts
                // closed.
                vh.SwipableView.SmoothCloseMenu();
                vh.mDeleteTV.SetOnClickListener(this);
                vh.mContentLayout.SetOnClickListener(this);
                // bind runs last, so its collapse comes after the expand/collapse choice above.
                vh.bind(position);
            }
            catch (Exception)
            {
            }

        }

        public override int ItemCount
        {
            get
            {
                // The count always reflects the list currently held, which updateData can replace.
                return mPickUpPackages.Count;
            }
        }
        public static Context MContext
        {
            get
            {
                return mContext;
            }

            set
            {
                mContext = value;
            }
        }


        public static RecyclerView MRecyclerView
        {
            get
            {
                return mRecyclerView;
            }

            set
            {
                mRecyclerView = value;
            }
        }

        public static int SelectedItem
        {
            get
            {
                return selectedItem;
            }

            set
            {
                selectedItem = value;
            }
        }

        /// <summary>
        /// Raises ItemClick with the position; this method is the delegate handed to each new view
        /// holder.
        /// </summary>
        private void OnClick(int position)
        {
            ItemClick?.Invoke(this, position);
        }

        public void updateData(List<Inventory> updatedList)
        {
            // The list reference is replaced rather than copied, and a full refresh rebinds every
            // visible row.
            mPickUpPackages = updatedList;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Allow Check Box Visibility to be set outside.
        /// </summary>
        /// <param name="_visible">if set to <c>true</c> [visible].</param>
        public void SetCheckBoxVisibility(bool _visible)
        {
            // A full refresh is needed because each row reads bCheckBoxVisibility only when it is
            // rebound.
            bCheckBoxVisibility = _visible;
            NotifyDataSetChanged();
        }

        #region Callbacks

        /// <summary>
        /// called when check box state changes.
        /// Updates the item's selection state in data source.
        /// </summary>
        /// <param name="buttonView">Button view.</param>
        /// <param name="isChecked">If set to <c>true</c> is checked.</param>
        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            var mCheckBox = (CheckBox)buttonView;

            // The Tag was boxed from the bound position in OnBindViewHolder, so the cast recovers
            // the list index.
            var mPosition = (int)buttonView.Tag;

            // The selection is written into the Inventory item itself, so it survives recycling
            // and is restored when the row is bound again.
            mPickUpPackages[mPosition].IsSelected = isChecked;

            // Requires an ICheckBoxAction, which only the first constructor supplies.
            this.iCheckBoxAction.UpdateSelectedItems();

        }
        /// <summary>
        /// Called when a view has been clicked.
        /// Clicks can happen on the delete view and the content layout.
        /// </summary>
        /// <param name="v">The view that was clicked.</param>
        void View.IOnClickListener.OnClick(View v)
        {
            switch (v.Id)
            {
                // Delete taps pass false as the third argument to the pickup action, and do
                // nothing when no pickup action is set.
                case Resource.Id.deleteTv:
                    {
                        int pos = (int)(v.Tag);
                        
                        var item = mPickUpPackages[pos];
                        if (iPickUpAdapterAction != null)
                            iPickUpAdapterAction.UpdateAction(item, pos, false);
                        break;
                    }
                // Content taps always pass 0 and 0 after the item, and do nothing when no
                // IListAction was supplied.
                case Resource.Id.content:
                    {
                        int pos = (int)(v.Tag);
                        var item = mPickUpPackages[pos];
                        if (_itemClickAction != null)
                            _itemClickAction.ItemClickAction(item, 0, 0);
                        break;
                    }
            }

        }
        #endregion
        #region ViewHolder
        /// <summary>
        /// Looks up every row widget once and wires the reason spinner and the reject button; it
        /// also listens for expansion updates but ignores them.
        /// </summary>
        public class PickUpViewHolder : RecyclerView.ViewHolder, ExpandableLayout.OnExpansionUpdateListener
        {
            /// <summary>
            /// Position recorded by bind, used by the reject handler to decide whether this row is
            /// the expanded one.
            /// </summary>
            public int mPos { get; set; }
            public TextView mCustomerName { get; private set; }
            public TextView mPackageId { get; private set; }
            public TextView mPackageStatus { get; private set; }
            private CheckBox mCheckBox;
            public LinearLayout mCheckBoxBlock { get; private set; }
            public LinearLayout mContentLayout { get; private set; }
            public TextView mExpandCustomerName { get; private set; }
            public TextView mExpandPackageId { get; private set; }
            public TextView mExpandPackageStatus { get; private set; }
            public TextView mExpandPaymentDue { get; private set; }
            public ImageView mForwardArrowKey { get; private set; }
            public Spinner mExpandReasonSpinner { get; private set; }
            public ArrayAdapter<string> mAdapter{ get; private set; }
            public TextView mPackageShelfLocation { get; private set; }
            
            public ExpandableLayout expandableLayout { get; private set; }
            public ImageView rejectButton { get; private set; }
            public LinearLayout mKeepAtStoreBlock { get; private set; }
            public TextView mDeleteTV { get; private set; }

            public CheckBox MCheckBox { get => mCheckBox; set => mCheckBox = value; }
            public SwipableRecyclerView.Views.SwipeHorizontalMenuLayout SwipableView { get => swipableView; set => swipableView = value; }
            private SwipableRecyclerView.Views.SwipeHorizontalMenuLayout swipableView;

            public PickUpViewHolder(View view, Action<int> listener)
            : base(view)
            {

                mCustomerName = view.FindViewById<TextView>(Resource.Id.textViewCustomerName);
                mPackageId = view.FindViewById<TextView>(Resource.Id.textViewPackageID);
                mPackageStatus = view.FindViewById<TextView>(Resource.Id.textViewPackageStatus);
                mPackageShelfLocation = view.FindViewById<TextView>(Resource.Id.TvPackageShelfLocation);
                expandableLayout = view.FindViewById<ExpandableLayout>(Resource.Id.expand_layout);
                expandableLayout.setInterpolator(new Android.Views.Animations.OvershootInterpolator());
                expandableLayout.setOnExpansionUpdateListener(this);

                mContentLayout = view.FindViewById<LinearLayout>(Resource.Id.content);
                mCheckBoxBlock = view.FindViewById<LinearLayout>(Resource.Id.checkboxBlock);
                mExpandCustomerName = view.FindViewById<TextView>(Resource.Id.expandtextViewCustomerName);
                mExpandPackageId = view.FindViewById<TextView>(Resource.Id.expandtextViewPackageID);
                mExpandPackageStatus = view.FindViewById<TextView>(Resource.Id.expandtextViewPackageStatus);
                mExpandPaymentDue = view.FindViewById<TextView>(Resource.Id.textViewPaymentDue);
                mExpandReasonSpinner = view.FindViewById<Spinner>(Resource.Id.edittextReason);
                mKeepAtStoreBlock = view.FindViewById<LinearLayout>(Resource.Id.KeepAtStoreBlock);
                SwipableView = view.FindViewById<SwipableRecyclerView.Views.SwipeHorizontalMenuLayout>(Resource.Id.rootDetailLayout);
                // Uses the adapter's static context, which OnCreateViewHolder sets just before
                // constructing the holder.
                mAdapter = new ArrayAdapter<string>(mContext, Resource.Layout.support_simple_spinner_dropdown_item, mPackageRejectReason);

                mForwardArrowKey = view.FindViewById<ImageView>(Resource.Id.imageView2);
                mAdapter.SetDropDownViewResource(Resource.Layout.support_simple_spinner_dropdown_item);
                mExpandReasonSpinner.Adapter = mAdapter;
                mDeleteTV = view.FindViewById<TextView>(Resource.Id.deleteTv);
                rejectButton = view.FindViewById<ImageView>(Resource.Id.expandrejectButton);
                MCheckBox = view.FindViewById<CheckBox>(Resource.Id.checkbox);

                // Toggles expansion. It first collapses whichever row SelectedItem names, if that
                // holder is on screen. Tapping the expanded row again clears the selection;
                // tapping another row expands it and makes it the selection.
                rejectButton.Click += (c, d) =>
                {
                    Toast.MakeText(mContext, "Clicked"+this.mPos, ToastLength.Short).Show();
                    var mViewHolder = (PickUpViewHolder)MRecyclerView.FindViewHolderForAdapterPosition(PickupPackagesAdapter.SelectedItem);
                    if (mViewHolder != null)
                    {
                        mViewHolder.rejectButton.Selected = false;
                        mViewHolder.expandableLayout.collapse();
                    }
                    if (mPos == PickupPackagesAdapter.SelectedItem)
                    {
                        PickupPackagesAdapter.SelectedItem = UNSELECTED;
                    }
                    else
                    {
                        rejectButton.Selected = true;
                        expandableLayout.expand();
                        PickupPackagesAdapter.SelectedItem = this.mPos;
                    }
                 };
                // The button starts hidden and disabled at construction.
                rejectButton.Visibility = ViewStates.Invisible;
                rejectButton.Enabled = false;
            }

            #region ExpandableLayout.OnExpansionUpdateListener implementation

            void ExpandableLayout.OnExpansionUpdateListener.onExpansionUpdate(float expansionFraction, int state)
            {
            }

            #endregion
            /// <summary>
            /// Records the row position, clears the reject button state and collapses the layout
            /// through the overload taking false.
            /// </summary>
            public void bind(int position)
            {
                mPos = position;
                rejectButton.Selected = false;
                expandableLayout.collapse(false);
            }
        }

        #endregion
    }
}
