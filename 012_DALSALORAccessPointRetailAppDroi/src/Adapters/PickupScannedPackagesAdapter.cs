using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using SwipableRecyclerView.Views;
using SwipableRecyclerView.Listner;
using Android.App;
using AndroidX.Core.Content;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    /// <summary>
    /// Binds scanned pickup packages to expandable, swipeable rows. The package list, context,
    /// recycler view, reject reasons and expanded row are static, so they are shared by every
    /// instance of this adapter, and constructing a new adapter replaces them for all of them.
    /// </summary>
    public class PickupScannedPackagesAdapter : RecyclerView.Adapter, CompoundButton.IOnCheckedChangeListener, View.IOnClickListener
    {
        /// <summary>
        /// One row. It reads the shared static state of the adapter directly, so it only works
        /// after an adapter has been constructed.
        /// </summary>
        public class PickUpViewHolder : RecyclerView.ViewHolder, ExpandableLayout.OnExpansionUpdateListener
        {         
            CheckBox mCheckBox;
            TextView mDeleteTV;
            SwipeHorizontalMenuLayout swipableView;
            public int mPos { get; set; }
            public TextView mCustomerName { get; private set; }
            public TextView mPackageId { get; private set; }
            public TextView mPackageStatus { get; private set; }
            public TextView mPackageShelfLocation { get; private set; }
            public ExpandableLayout expandableLayout { get; private set; }
            public TextView mExpandCustomerName { get; private set; }
            public TextView mExpandPackageId { get; private set; }
            public TextView mExpandPackageStatus { get; private set; }
            public TextView mExpandPaymentDue { get; private set; }
            public LinearLayout mExpandPaymentDueBlock { get; private set; }           
            public Spinner mExpandReasonSpinner { get; private set; }
            public ArrayAdapter<string> mAdapter { get; private set; }
            public ImageView verifiedIcon { get; private set; }
            public ImageView carrierAlertIcon { get; private set; }
            public ImageView rejectButton { get; private set; }
            public ImageView rejectExpandButton { get; private set; }
            public LinearLayout mMainLayout { get; private set; }
            public LinearLayout mKeepAtStoreLayout { get; private set; }
            public CheckBox mKeepAtStoreCheckBox { get; private set; }
            public bool IsKeepAtStoreEnabled { get; set; }

            public CheckBox MCheckBox
            {
                get
                {
                    return mCheckBox;
                }

                set
                {
                    mCheckBox = value;
                }
            }

            public TextView MDeleteTV
            {
                get
                {
                    return mDeleteTV;
                }

                set
                {
                    mDeleteTV = value;
                }
            }

            public SwipeHorizontalMenuLayout SwipableView
            {
                get
                {
                    return swipableView;
                }

                set
                {
                    swipableView = value;
                }
            }

            /// <summary>
            /// The listener receives the holder's Position when the main layout is clicked. Both
            /// reject buttons carry this holder in their Tag, which the click and spinner handlers
            /// read back.
            /// </summary>
            public PickUpViewHolder(View view, Action<int> listener) : base(view)
            {
                mCustomerName = view.FindViewById<TextView>(Resource.Id.mCustomerName);
                mPackageId = view.FindViewById<TextView>(Resource.Id.mPackageId);
                mPackageStatus = view.FindViewById<TextView>(Resource.Id.mPackageStatus);
                mPackageShelfLocation = view.FindViewById<TextView>(Resource.Id.mPackageShelfLocation);
                expandableLayout = view.FindViewById<ExpandableLayout>(Resource.Id.expbendable_layout);
                expandableLayout.setInterpolator(new OvershootInterpolator());
                expandableLayout.setOnExpansionUpdateListener(this);
                mExpandCustomerName = view.FindViewById<TextView>(Resource.Id.expand_mCustomerName);
                mExpandPackageId = view.FindViewById<TextView>(Resource.Id.expand_mPackageId);
                mExpandPackageStatus = view.FindViewById<TextView>(Resource.Id.mExpandPackageStatus);
                mExpandPaymentDue = view.FindViewById<TextView>(Resource.Id.mExpandPaymentDue);
                mExpandReasonSpinner = view.FindViewById<Spinner>(Resource.Id.mExpandReasonSpinner);
                mExpandPaymentDueBlock = view.FindViewById<LinearLayout>(Resource.Id.mExpandPaymentDueBlock);
                // mContext and mRejectReasonsString must already be set by the adapter
                // constructor. When there is at most one reason, the spinner gets an empty list.
                mAdapter = new ArrayAdapter<string>(mContext, Resource.Layout.text_spinner_view, mRejectReasonsString);
                mAdapter.SetDropDownViewResource(Resource.Layout.DrawableListItem);
                mExpandReasonSpinner.Adapter = mAdapter;
                mExpandReasonSpinner.ItemSelected += ReasonSpinner_ItemSelected;

                verifiedIcon = view.FindViewById<ImageView>(Resource.Id.verified);
                carrierAlertIcon = view.FindViewById<ImageView>(Resource.Id.mCarrierAlert);
                rejectButton = view.FindViewById<ImageView>(Resource.Id.mRejectButton);
                rejectExpandButton = view.FindViewById<ImageView>(Resource.Id.expand_mRejectButton);
                MCheckBox = view.FindViewById<CheckBox>(Resource.Id.checkbox);
                MDeleteTV = view.FindViewById<TextView>(Resource.Id.mDeleteButton);
                mMainLayout = view.FindViewById<LinearLayout>(Resource.Id.mMainLayoutItemScannedPackages);
                mKeepAtStoreLayout = view.FindViewById<LinearLayout>(Resource.Id.mKeepAtStoreLayout);
                mKeepAtStoreCheckBox = view.FindViewById<CheckBox>(Resource.Id.keep_at_store);
                SwipableView = view.FindViewById<SwipeHorizontalMenuLayout>(Resource.Id.main_layout);
                mMainLayout.Click += (sender, e) => {
                    listener(Position);
                  
                };
                rejectButton.Click += MExpand_Click;
                rejectExpandButton.Click += MExpand_Click;
                rejectButton.Tag = this;
                rejectExpandButton.Tag = this;             
            }

            /// <summary>
            /// Index 0 is the placeholder text added in the constructor, so any other position is a
            /// real reason.
            /// </summary>
            void ReasonSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
            {
                int pos = e.Position;
                if (pos != 0)
                {                    
                        mKeepAtStoreCheckBox.Enabled = true;
                        rejectExpandButton.SetImageDrawable(ContextCompat.GetDrawable(mContext, Resource.Drawable.reject_selected));

                        // Single throws if the selected text matches no reason or more than one
                        // reason. Under GJ the keep-at-store box is hidden, unchecked and
                        // disabled, so GJ can never be combined with keeping the package at the
                        // store.
                        if (mRejectReasons.Single(o => o.Value == mExpandReasonSpinner.SelectedItem.ToString()).Code == RejectReasonCode.GJ)
                        {
                            mKeepAtStoreCheckBox.Visibility = ViewStates.Invisible;
                            mKeepAtStoreCheckBox.Checked = false;
                            mKeepAtStoreCheckBox.Enabled = false;
                        }
                       else  if (IsKeepAtStoreEnabled)
                        {
                            mKeepAtStoreCheckBox.Visibility = ViewStates.Visible;
                            mKeepAtStoreCheckBox.Enabled = true;
                        }                                          

                }
                else
                {
                    // Going back to the placeholder unchecks and disables keep-at-store, which
                    // clears any earlier keep-at-store choice.
                    rejectExpandButton.SetImageDrawable(ContextCompat.GetDrawable(mContext, Resource.Drawable.reject));
                if (IsKeepAtStoreEnabled)
                {
                    mKeepAtStoreCheckBox.Visibility = ViewStates.Visible;
                    mKeepAtStoreCheckBox.Checked = false;
                    mKeepAtStoreCheckBox.Enabled = false;
                }
            }                
            PickUpViewHolder viewHolder = rejectExpandButton.Tag as PickUpViewHolder;
                // The package is updated after every spinner change, including the one that
                // SetSelection causes during binding.
                UpdateCurrentItemInfo(viewHolder.LayoutPosition);
            }

            /// <summary>
            /// Writes the spinner and checkbox state into the package, but only for the row that is
            /// currently expanded. Other positions are ignored.
            /// </summary>
            public void UpdateCurrentItemInfo(int pos)
            {
            if (pos == SelectedItem)
                {                  
                    CPPackageData itm = mPickUpPackages[pos];

                if (mExpandReasonSpinner.SelectedItem.ToString() != mContext.Resources.GetString(Resource.String.txtReasonSpinnerInitialText))
                { 
                    // With keep-at-store checked, the reason code is stored as the refusal code
                    // and the scan type becomes "5F". Without it, the reason code goes into
                    // ScanTypeCode instead, and the refusal code becomes DBNull's string form,
                    // which is the empty string.
                    if (mKeepAtStoreCheckBox.Checked)
                    {
                        itm.RefusalReasonDesc = mExpandReasonSpinner.SelectedItem.ToString();
                        itm.RefusalReasonCode = mRejectReasons.Single(o => o.Value == mExpandReasonSpinner.SelectedItem.ToString()).Code;
                        itm.ScanTypeCode = "5F";
                    }
                    else
                    {
                        itm.RefusalReasonDesc = mExpandReasonSpinner.SelectedItem.ToString();
                        itm.RefusalReasonCode = DBNull.Value.ToString();
                        itm.ScanTypeCode = mRejectReasons.Single(o => o.Value == mExpandReasonSpinner.SelectedItem.ToString()).Code;
                    }
                    itm.IsPackageRefused = true;
                    rejectButton.SetImageDrawable(ContextCompat.GetDrawable(mContext, Resource.Drawable.reject_selected));
                }
                else
                {
                    // Choosing the placeholder clears the refusal and sets the scan type to "2W".
                    itm.RefusalReasonDesc = null;
                    itm.RefusalReasonCode = null;
                    itm.IsPackageRefused = false;
                    itm.ScanTypeCode = "2W";
                    rejectButton.SetImageDrawable(ContextCompat.GetDrawable(mContext, Resource.Drawable.reject));
                }
            iPickUpAdapterAction.UpdateAction(itm, pos, true);
            }
            }


            /// <summary>
            /// Toggles expansion. Clicking the row that is already expanded collapses it and saves
            /// any change of reason. Clicking any other row collapses the previous row, without
            /// animation, and expands this one.
            /// </summary>
            void MExpand_Click(object sender, EventArgs e)
            {
               
                // The sender's Tag is this same holder, so the holder found here is always this
                // one.
                PickUpViewHolder viewHolder = ((ImageView)sender).Tag as PickUpViewHolder;
                if (viewHolder != null)
                {
                    rejectButton.Selected = false;
                    rejectExpandButton.Selected = false;
                    viewHolder.expandableLayout.collapse();
                }

                if (viewHolder != null && viewHolder.LayoutPosition == SelectedItem)
                {
                    SelectedItem = UNSELECTED;
                    CPPackageData itm = mPickUpPackages[viewHolder.LayoutPosition];
                    // The package is only written when the spinner differs from what is stored.
                    // That covers two cases: no stored reason but a real reason selected, or a
                    // stored reason that differs from the selection. Unlike UpdateCurrentItemInfo,
                    // this path leaves ScanTypeCode unchanged.
                    if (itm.RefusalReasonDesc == null && mExpandReasonSpinner.SelectedItem.ToString() != mContext.Resources.GetString(Resource.String.txtReasonSpinnerInitialText) ||
                        (itm.RefusalReasonDesc != null && (itm.RefusalReasonDesc != mExpandReasonSpinner.SelectedItem.ToString())))
                    {
                    if (mExpandReasonSpinner.SelectedItem.ToString() != mContext.Resources.GetString(Resource.String.txtReasonSpinnerInitialText))
                        {
                            itm.RefusalReasonDesc = mExpandReasonSpinner.SelectedItem.ToString();
                            itm.RefusalReasonCode = mRejectReasons.Single(o => o.Value == mExpandReasonSpinner.SelectedItem.ToString()).Code;
                            itm.IsPackageRefused = true;
                            rejectButton.SetImageDrawable(ContextCompat.GetDrawable(mContext, Resource.Drawable.reject_selected));
                    }
                    else
                        {
                            itm.RefusalReasonDesc = null;
                            itm.RefusalReasonCode = null;
                            itm.IsPackageRefused = false;
                            rejectButton.SetImageDrawable(ContextCompat.GetDrawable(mContext, Resource.Drawable.reject));
                        }
                        iPickUpAdapterAction.UpdateAction(itm, viewHolder.LayoutPosition, true);
                    }
                }
                else
                {
                    if (SelectedItem != UNSELECTED)
                    {
                        // FindViewHolderForLayoutPosition returns null when that row has been
                        // scrolled off screen. In that case the row will be collapsed when it is
                        // rebound, because SelectedItem is about to change.
                        PickUpViewHolder viewholder = (PickUpViewHolder)MRecyclerView.FindViewHolderForLayoutPosition(SelectedItem);
                        if (viewholder != null)
                        {
                            viewholder.expandableLayout.collapse(false);
                            viewholder.rejectButton.Selected = false;
                        }
                    }
                    rejectButton.Selected = true;
                    rejectExpandButton.Selected = true;

                    expandableLayout.expand();

                    if (viewHolder != null)
                    {
                        SelectedItem = viewHolder.LayoutPosition;
                    }
                }
            }


            #region ExpandableLayout.OnExpansionUpdateListener implementation
            void ExpandableLayout.OnExpansionUpdateListener.onExpansionUpdate(float expansionFraction, int state)
            {
            }
            #endregion

            /// <summary>
            /// Resets a recycled holder to the collapsed, unselected state without animation.
            /// </summary>
            public void bind(int position)
            {
                mPos = position;
                rejectButton.Selected = false;
                expandableLayout.collapse(false);
            }



        }



        #region Private Members
        /// <summary>
        /// These fields are static, so their values outlive a single adapter and are shared across
        /// all instances.
        /// </summary>
        static Context mContext;
        static RecyclerView mRecyclerView;
        PickUpViewHolder mPickupVH;
        static List<CPPackageData> mPickUpPackages;
        const int UNSELECTED = -1;
        bool bCheckBoxVisibility = false;
        /// <summary>
        /// Layout position of the expanded row, or -1 when no row is expanded.
        /// </summary>
        static int selectedItem = UNSELECTED;
        bool bSwipeEnabled = true;
        /// <summary>
        /// Set during binding to the bound position minus one. It is later checked to see whether
        /// checkbox changes should be reported.
        /// </summary>
        int mCurrentCheckBoxItemPos = UNSELECTED;
        ICheckBoxAction iCheckBoxAction;
        static IPickUpAdapterAction iPickUpAdapterAction;
        IRecyclerItemSelectionListner mRecyclerItemSelectorListener;
        static List<MetaDataProvider> mRejectReasons;
        static List<string> mRejectReasonsString;
        bool mIsClickAndCollectAP;
        #endregion
        #region Public Members
        public event EventHandler<int> ItemClick;
        #endregion
        #region Public Properties
        public override int ItemCount
        {
            get
            {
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

        #endregion


        #region Public Methods
        /// <summary>
        /// The reject reasons get a placeholder entry first, but only when there are at least two
        /// of them. Union also removes any duplicate reason texts. Because of that, spinner index i
        /// maps to a reason by its text, never by its index in rejectReasons.
        /// </summary>
        public PickupScannedPackagesAdapter(Context context, RecyclerView recyclerView, List<CPPackageData> data, ICheckBoxAction action, List<MetaDataProvider> rejectReasons, IPickUpAdapterAction _pickupAdapterAction, bool _swipeable)
        {
            mPickUpPackages = data;
            MContext = context;
            MRecyclerView = recyclerView;
            iCheckBoxAction = action;
            iPickUpAdapterAction = _pickupAdapterAction;
            bSwipeEnabled = _swipeable;
            mRejectReasons = rejectReasons;                       
            mRejectReasonsString = new List<string>();
            List<string> reasonList = mRejectReasons.Select(o => o.Value).ToList();
            if (reasonList != null && reasonList.Count > 1)
            {
                mRejectReasonsString.Add(context.Resources.GetString(Resource.String.txtReasonSpinnerInitialText));
                mRejectReasonsString = mRejectReasonsString.Union(reasonList).ToList();
            }
            // If there are no access point details, the adapter keeps the default of false, which
            // is not click-and-collect.
            var apDetails = Utility.GetAccessPointDetails();
            if (apDetails != null)
            {
                mIsClickAndCollectAP = apDetails.IsClickAndCollect;
            }
        }

        public CPPackageData GetSelectedItem(int position)
        {
            return mPickUpPackages[position];
        }

       
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // Example: binding position 0 gives -1, and OnCheckedChanged then skips the
                // update. The value reflects only the last row that was bound.
                mCurrentCheckBoxItemPos = position - 1;
                var itm = mPickUpPackages[position];
                PickUpViewHolder viewHolder = (PickUpViewHolder)holder;
                viewHolder.SwipableView.SmoothCloseMenu();
                viewHolder.mCustomerName.Text = itm.ConsigneeName;
                viewHolder.mPackageId.Text = itm.TrackNo;
                string status = "";
                if (!string.IsNullOrEmpty(itm.PackageStatus))
                {
                    // Status codes are compared as two-digit strings of the enum values. Any
                    // unmatched status shows an empty label.
                    if (itm.PackageStatus.Equals(PackageStatus.CONSOLIDATED2.ToString("D2")))
                        status = MContext.Resources.GetString(Resource.String.TxtInXButUnconsolidated);
                    else if (itm.PackageStatus.Equals(PackageStatus.CONSOLIDATED.ToString("D2")))
                        status = MContext.Resources.GetString(Resource.String.TxtRTSInXConsolidated);
                    else if (itm.PackageStatus.Equals(PackageStatus.INX.ToString("D2")))
                        status = MContext.Resources.GetString(Resource.String.TxtRTSInX);
                    else if (itm.PackageStatus.Equals(PackageStatus.RETURNED.ToString("D2")))
                        status = MContext.Resources.GetString(Resource.String.TxtRTSInXReturned);
                    else if (itm.PackageStatus.Equals(PackageStatus.UPSSTOREDRELEASED.ToString("D2")))
                        status = MContext.Resources.GetString(Resource.String.TxtRTSInXReleasedAP);
                }
                viewHolder.mPackageStatus.Text = status;
                viewHolder.mPackageShelfLocation.Text =
                    itm.ShelfLocation != null && itm.ShelfLocation != string.Empty ?
                    MContext.Resources.GetString(Resource.String.txtShelfLocationPrefix) + " " + itm.ShelfLocation
                    : string.Empty;
                viewHolder.MCheckBox.Visibility = bCheckBoxVisibility ? ViewStates.Visible : ViewStates.Gone;
                viewHolder.MCheckBox.SetOnCheckedChangeListener(this);
                viewHolder.MDeleteTV.Tag = position;
                viewHolder.MDeleteTV.SetOnClickListener(this);
                // A stored description that no longer appears in the list gives IndexOf -1.
                int pos = 0;
                if (itm.RefusalReasonDesc != null)
                {
                    pos = mRejectReasonsString.IndexOf(itm.RefusalReasonDesc);
                }

                viewHolder.mExpandReasonSpinner.SetSelection(pos);
                viewHolder.mExpandCustomerName.Text = itm.ConsigneeName;
                viewHolder.mExpandPackageId.Text = itm.TrackNo;
                viewHolder.mExpandPackageStatus.Text = status;
                if (itm.PaymentsDue != null && itm.PaymentsDue.Count > 0)
                {
                    // The amount due is the sum of the NanTax and Duty entries. The currency is
                    // taken from the first entry. For example, 3 + 12 with a first entry in EUR
                    // displays as "15 EUR", formatted for the locale.
                    var minTax = itm.PaymentsDue.ToList().Where(due => due.AmountsDueType.Equals(AmountsDueType.NanTax.ToString("D2"))).Sum(z => z.AmountsDue);
                    var duties = itm.PaymentsDue.ToList().Where(due => due.AmountsDueType.Equals(AmountsDueType.Duty.ToString("D2"))).Sum(z => z.AmountsDue);
                    var dueAmount = $"{(minTax + duties).ToLocalizedNumberFormat()}" + $" {itm.PaymentsDue.First().Currency}";
                    if (itm.PaymentsDue != null && itm.PaymentsDue.Count > 0)
                    {
                        viewHolder.mExpandPaymentDueBlock.Visibility = ViewStates.Visible;
                        viewHolder.mExpandPaymentDue.Text = dueAmount;
                    }
                    else
                    {
                        viewHolder.mExpandPaymentDueBlock.Visibility = ViewStates.Invisible;
                    }
                }
                else
                {
                    viewHolder.mExpandPaymentDueBlock.Visibility = ViewStates.Invisible;
                }
                // The expanded state comes from the static SelectedItem, so a recycled view does
                // not keep the expansion of another row.
                if (SelectedItem == position)
                {
                    viewHolder.expandableLayout.expand();
                }
                else
                {
                    viewHolder.expandableLayout.collapse();
                }
                viewHolder.verifiedIcon.Visibility = ViewStates.Visible;
                if (IsValidationCompletedForCPPkg(itm))
                {
                    viewHolder.verifiedIcon.SetImageDrawable(ContextCompat.GetDrawable(MContext, Resource.Drawable.status_verified_circle));
                }
                else
                {
                    viewHolder.verifiedIcon.SetImageDrawable(ContextCompat.GetDrawable(MContext, Resource.Drawable.status_not_verified_circle));
                }
                // Keep-at-store is only offered at click-and-collect access points, and it is
                // always hidden for GJ refusals.
                viewHolder.IsKeepAtStoreEnabled = true;
                if (mIsClickAndCollectAP)
                {
                    viewHolder.mKeepAtStoreCheckBox.Visibility = ViewStates.Visible;

                }
                else
                {
                    viewHolder.mKeepAtStoreCheckBox.Visibility = ViewStates.Invisible;
                    viewHolder.IsKeepAtStoreEnabled = false;
                }
                if (itm.RefusalReasonCode == RejectReasonCode.GJ)
                {
                    viewHolder.mKeepAtStoreCheckBox.Visibility = ViewStates.Invisible;
                }

                // The reject icon shows as selected only when the package is refused and has both
                // a description and a code.
                if (itm.IsPackageRefused == true && itm.RefusalReasonDesc != null && itm.RefusalReasonCode != null)
                {
                    viewHolder.rejectButton.SetImageDrawable(ContextCompat.GetDrawable(MContext, Resource.Drawable.reject_selected));
                }
                else
                {
                    viewHolder.rejectButton.SetImageDrawable(ContextCompat.GetDrawable(MContext, Resource.Drawable.reject));
                }
                // A new handler is added on every bind, while the earlier ones stay attached, so
                // one change can run several handlers and each of them captures the package from
                // its own bind. If there is a NanTax amount that is not zero, a dialog is shown
                // and its OK button unchecks the box again.
                viewHolder.mKeepAtStoreCheckBox.CheckedChange += (sender, e) => {
                    CheckBox chkbox = sender as CheckBox;
                    if (chkbox.Checked)
                    {

                        if (itm.PaymentsDue != null && itm.PaymentsDue.Count > 0)
                        {
                            var minTax = itm.PaymentsDue.ToList().Where(due => due.AmountsDueType.Equals(AmountsDueType.NanTax.ToString("D2"))).Sum(z => z.AmountsDue);
                            if (minTax != decimal.Zero)
                            {
                                string title = MContext.Resources.GetString(Resource.String.txtInformation);
                                var nAlertDialog = new CustomAlertDialog(MContext);
                                nAlertDialog.SetupTitle(title);
                                nAlertDialog.SetupMessage(MContext.Resources.GetString(Resource.String.lbl_PackageNotAllowedForRTSAP));
                                nAlertDialog.SetupPositiveButton(MContext.Resources.GetString(Resource.String.Txt_ok), (senderAlert, args) =>
                                {
                                    chkbox.Checked = false;
                                    nAlertDialog.Dismiss();
                                });
                                nAlertDialog.Create();
                                nAlertDialog.Show();
                            }
                        }
                    }
                    // This runs for both checking and unchecking, so the scan type always follows
                    // the current state of the checkbox.
                    viewHolder.UpdateCurrentItemInfo(viewHolder.LayoutPosition);
                };
            }
            catch (Exception ex)
            {

            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            // Refreshed from the parent so that the static context, used by dialogs and drawables,
            // belongs to the current screen.
            MContext = parent.Context;
            itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_scanned_package_item, parent, false);
            mPickupVH = new PickUpViewHolder(itemView, OnClick);
            mPickupVH.SwipableView.SetSwipeEnable(bSwipeEnabled);
            return mPickupVH;
        }
        void OnClick(int position)
        {
            if (ItemClick != null)
            {
                ItemClick(this, position);
            }

        }
        /// <summary>
        /// Replaces the shared list by reference and rebinds every row. SelectedItem is not reset.
        /// </summary>
        public void updateData(List<CPPackageData> updatedList)
        {
            mPickUpPackages = updatedList;
            NotifyDataSetChanged();
        }

        public void SetCheckBoxVisibility(bool _visible)
        {
            bCheckBoxVisibility = _visible;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Shared by every row's checkbox. It only notifies when the last bound position is above
        /// 0.
        /// </summary>
        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            if (mCurrentCheckBoxItemPos >= 0)
            {
                iCheckBoxAction.UpdateSelectedItems();
            }
        }

        /// <summary>
        /// Returns false at the first check that still needs staff action: an ambiguous carrier
        /// with none chosen, a missing ID or age verification, a swap package without its swapped
        /// package, payments due with nothing received, or an EPRA package without a PIN.
        /// </summary>
        bool IsValidationCompletedForCPPkg(CPPackageData oPkgData)
        {
            bool bSuccess = true;
            if (oPkgData.DetectedCarriers.Count() > 1 && oPkgData.Carrier == null)
            {
                bSuccess = false;
            }
            else
            if ((oPkgData.IsDaoPackage && !oPkgData.IsIdVerified) || !string.IsNullOrEmpty(oPkgData.AdultSignatureIndicator) && !oPkgData.IsAgeVerified)
            {
                bSuccess = false;
            }
            else if (oPkgData.IsSwapPackage && oPkgData.SwappedPackage == null)
            {
                    bSuccess = false;
            }
            else if ((oPkgData.PaymentsDue !=null) && oPkgData.PaymentsDue.Any() && ((oPkgData.PaymentsReceived == null) || (oPkgData.PaymentsReceived !=null && oPkgData.PaymentsReceived.Count()==0)))
            {
                bSuccess = false;
            }
            else if (oPkgData.IsEPRAPackage && string.IsNullOrEmpty(oPkgData.EPRAPin))
            {
                bSuccess = false;
            }
            return bSuccess;
        }

        public void CollapseView()
        {
            // This uses the adapter position, while the rest of the class uses the layout
            // position. If SelectedItem is -1 or the row is off screen, the lookup finds nothing
            // and the call does nothing.
            PickUpViewHolder viewholder = (PickUpViewHolder)MRecyclerView.FindViewHolderForAdapterPosition(SelectedItem);
            if (viewholder != null)
            {
                viewholder.rejectButton.Selected = false;
                viewholder.rejectExpandButton.Selected = false;

                viewholder.expandableLayout.collapse();
            }
        }



        /// <summary>
        /// Only clears the static index. Views that are already expanded stay as they are until
        /// they are rebound.
        /// </summary>
        public void ResetExpandSelection()
        {
            SelectedItem = UNSELECTED;
        }

        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.mDeleteButton:
                    {
                        // The Tag is the bound position, so it can be stale after items move
                        // without a rebind. Passing false tells the handler to delete rather than
                        // update.
                        int position = (int)v.Tag;
                        CPPackageData itm = mPickUpPackages[position];
                        iPickUpAdapterAction.UpdateAction(itm, position, false);
                        break;
                    }
            }
        }

        #endregion
    }
}
