/*
 * Binds a list of PackageInfoDtls to RecyclerView rows, showing a numbered heading, dimensions
 * with converted units, weight, tracking number and a barcode entry area. The form of that area
 * depends on the device: most devices get a layout with a CustomScanTextView, and devices for
 * which Utility.IsZebraDevice or Utility.IsDeviceBelongsToBelretia is true get a layout with a
 * CustomScanEditText. OnCreateViewHolder picks the layout and captures the Context that
 * OnBindViewHolder and HideKeyboard later use, so binding depends on a holder having been created
 * first. Scan, validate and focus events go to the IEatnAdapterAction with the whole list and the
 * row's current layout position. Barcode text is kept in a parallel string array indexed by
 * position, seeded from the packages' barcodes and read back through GetTextAtPosition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Utils;

using Android.Content;

using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using static Android.Views.View;
using Android.Text;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Models;
using Android.Graphics.Drawables;
using AndroidX.RecyclerView.Widget;
using Android.Graphics;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    /// <summary>
    /// RecyclerView adapter for the package list, showing size, weight and tracking number per
    /// package and taking label barcodes, by camera on most devices or by typed or scanned text on
    /// Zebra and Belretia devices.
    /// </summary>
    public class EatnPackagesRVAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Raised with the row position passed to OnClick, and only when a handler is attached.
        /// </summary>
        public event EventHandler<int> ItemClick;
        /// <summary>
        /// Holds the most recently created view holder and is overwritten on each
        /// OnCreateViewHolder call.
        /// </summary>
        RecyclerView.ViewHolder vh;
        /// <summary>
        /// Set from the parent in OnCreateViewHolder; OnBindViewHolder and HideKeyboard read
        /// resources and the input method service through it.
        /// </summary>
        private Android.Content.Context mContext;

        List<PackageInfoDtls> dataList = new List<PackageInfoDtls>();

        /// <summary>
        /// IsPrintEnabled and IsPrelabelRequired start as opposites from the constructor flag, but
        /// setPrelabelRequired changes only IsPrelabelRequired, so the two can later agree.
        /// </summary>
        private bool IsPrintEnabled = true;
        private bool IsPrelabelRequired;
        /// <summary>
        /// One entry per package: its barcode code, null when it has none, or whatever was last
        /// typed into that row's edit text.
        /// </summary>
        private string[] editdataList;
        private IEatnAdapterAction mAdapterAction;
        private EFragmentIdentifier mCurrentFragment;
        
        /// <summary>
        /// printLabelFlag true means labels are printed, so prelabels are not required. The list is
        /// held by reference, so changes the caller makes to it show on the next bind.
        /// </summary>
        public EatnPackagesRVAdapter(List<PackageInfoDtls> data, bool printLabelFlag, IEatnAdapterAction action, EFragmentIdentifier fragment)
        {
            dataList = data;
            IsPrelabelRequired = !printLabelFlag;
            this.IsPrintEnabled = printLabelFlag;
            mAdapterAction = action;
            mCurrentFragment = fragment;
            editdataList = new string[data.Count];
            // Seeds each entry from the package's barcode so GetTextAtPosition has values before
            // any row is bound or edited.
            UpdateEditDatalist();
        }

        public override int ItemCount
        {
            get { return dataList.Count; }
        }

        /// <summary>
        /// Fills one row from dataList[position] and expects the holder to be a PackageViewHolder.
        /// Any exception thrown while binding is caught and ignored, so the row keeps whatever was
        /// set before the failure.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                PackageInfoDtls data = dataList[position];
                var viewHolder = holder as PackageViewHolder;

                // Headings count from one, e.g. position 0 shows the package_text string followed
                // by " 1".
                viewHolder.mHeadTV.Text = mContext.Resources.GetString(Resource.String.package_text) + " " + (position + 1).ToString();
                var weightUOM = string.Empty;
                if (data != null)
                {
                    if (data.Dimension != null)
                    {
                        // Units are converted through Utility and upper-cased; a null or empty
                        // unit gives an empty suffix, so the number is followed only by a space.
                        var lengthUOM = (string.IsNullOrEmpty(data.Dimension.UoM)) ? string.Empty : Utility.ConvertLengthDimensionUomForRest(data.Dimension.UoM).ToUpper();
                        weightUOM = (string.IsNullOrEmpty(data.WeightUoM)) ? string.Empty : Utility.ConvertWeightDimensionUomForRest(data.WeightUoM).ToUpper();
                        viewHolder.mLengthTV.Text = data.Dimension.Length.ToString() + " " + ((data.Dimension.UoM != null) ? lengthUOM : string.Empty);
                        
                        // On the two shipping ticket screens the width and height slots are
                        // relabelled as height and depth and show Height then Width; on other
                        // screens the width slot shows Width and the height slot shows Height.
                        if (mCurrentFragment == EFragmentIdentifier.ShippingTicketPackageList || mCurrentFragment == EFragmentIdentifier.ShippingTicketSummary)
                        {
                            viewHolder.mWidthLabelTV.Text = mContext.Resources.GetString(Resource.String.height);
                            viewHolder.mHeightLabelTV.Text = mContext.Resources.GetString(Resource.String.depth);
                            viewHolder.mWidthTV.Text = data.Dimension.Height.ToString() + " " + ((data.Dimension.UoM != null) ? lengthUOM : string.Empty);
                            viewHolder.mHeightV.Text = data.Dimension.Width.ToString() + " " + ((data.Dimension.UoM != null) ? lengthUOM : string.Empty);
                        }
                        else
                        {
                            viewHolder.mHeightV.Text = data.Dimension.Height.ToString() + " " + ((data.Dimension.UoM != null) ? lengthUOM : string.Empty);
                            viewHolder.mWidthTV.Text = data.Dimension.Width.ToString() + " " + ((data.Dimension.UoM != null) ? lengthUOM : string.Empty);
                        }
                            
                    }
                }
                // Weight is shown even when Dimension is null, but weightUOM is only filled inside
                // the Dimension branch, so such a package shows its weight with no unit.
                viewHolder.mWeightTV.Text = ((data != null) ? data.Weight.ToString() : string.Empty) + " " + ((data != null) ? ((data.WeightUoM != null) ? (weightUOM) : string.Empty) : string.Empty);
                viewHolder.mTrackingNoTV.Text = (data != null && data.TrackingNo != null) ? data.TrackingNo.ToString() : string.Empty;
                // On the shipping ticket screens the prelabel prompt is read from the fragment's
                // Activity, and only when the action object is a
                // ShippingTicketPackageListFragment.
                if (mCurrentFragment == EFragmentIdentifier.ShippingTicketPackageList || mCurrentFragment == EFragmentIdentifier.ShippingTicketSummary)
                {
                    var mCurrentStkTicketFrag = (mAdapterAction as ShippingTicketPackageListFragment);
                    if (mCurrentStkTicketFrag != null)
                    {
                        viewHolder.mPreLabelIDTextTV.Text = mCurrentStkTicketFrag.Activity.GetString(Resource.String.scanLabelMessage);
                    }

                    // The tracking number row is hidden on the package list screen and follows
                    // IsPrintEnabled on the summary screen, though the summary branch below may
                    // show it again.
                    if (mCurrentFragment != EFragmentIdentifier.ShippingTicketPackageList)
                    {
                        viewHolder.mmTrackingNoLL.Visibility = IsPrintEnabled ? ViewStates.Visible : ViewStates.Gone;
                    }
                    else
                    {
                        viewHolder.mmTrackingNoLL.Visibility = ViewStates.Gone;
                    }

                }
                // On the summary screen, a package that is not printed and has a barcode shows
                // that barcode as a read-only prelabel with its tracking number, in place of the
                // scan area.
                if (mCurrentFragment == EFragmentIdentifier.ShippingTicketSummary)
                {
                    if (data !=null && data.DoPrint == false && data.Barcode !=null)
                    {
                        viewHolder.mPreLabelPackageSummaryLL.Visibility = ViewStates.Visible;
                        viewHolder.mPreLabelPackageSummaryTv.Text = data.Barcode.Code;
                        viewHolder.mScanLL.Visibility = ViewStates.Gone;
                        viewHolder.mmTrackingNoLL.Visibility = ViewStates.Visible;
                        viewHolder.mTrackingNoTV.Text = data.TrackingNo != null ? data.TrackingNo.ToString() : string.Empty;
                    }
                    else
                    {
                        viewHolder.mPreLabelPackageSummaryLL.Visibility = ViewStates.Gone;
                        // Otherwise the scan area is shown when the package has a Barcode object,
                        // also shown when prelabels are required, and hidden in any other case.
                        if(data !=null && data.Barcode !=null)
                        {
                            viewHolder.mScanLL.Visibility = ViewStates.Visible;
                            if (!string.IsNullOrEmpty(data.Barcode.Code))
                            {
                                // On camera devices the code goes into the scan text view and its
                                // Tag records the row position; on edit-text devices it goes into
                                // the edit text, whose button is turned off.
                                if (Utility.IsZebraDevice == false && !Utility.IsDeviceBelongsToBelretia())
                                {
                                    viewHolder.mScanTV.SetText(data.Barcode.Code);
                                    viewHolder.mScanTV.Tag = viewHolder.LayoutPosition;
                                }
                                else
                                {
                                    viewHolder.mScanEditTV.SetText(data.Barcode.Code);
                                    viewHolder.mScanEditTV.EnableButton(false);
                                    viewHolder.mScanEditTV.Edit_text.Tag = viewHolder.LayoutPosition;
                                }
                            }
                            else
                            {
                                if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                {
                                    viewHolder.mScanEditTV.EnableButton(false);
                                }
                            }
                            
                        }
                        else if(IsPrelabelRequired == true)
                        {
                            viewHolder.mScanLL.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            viewHolder.mScanLL.Visibility = ViewStates.Gone;
                        }
                    }
                }
                else
                {
                    // Screens other than the summary apply the same scan-area rules, without the
                    // read-only prelabel case.
                    if (data != null && data.Barcode != null)
                    {
                        viewHolder.mScanLL.Visibility = ViewStates.Visible;
                        if (!string.IsNullOrEmpty(data.Barcode.Code))
                        {
                            if (Utility.IsZebraDevice == false && !Utility.IsDeviceBelongsToBelretia())
                            {
                                viewHolder.mScanTV.SetText(data.Barcode.Code);
                                viewHolder.mScanTV.Tag = viewHolder.LayoutPosition;
                            }
                            else
                            {
                                viewHolder.mScanEditTV.SetText(data.Barcode.Code);
                                viewHolder.mScanEditTV.EnableButton(false);
                                viewHolder.mScanEditTV.Edit_text.Tag = viewHolder.LayoutPosition;
                            }
                        }
                        else
                        {
                            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                            {
                                viewHolder.mScanEditTV.EnableButton(false);
                            }
                        }
                    }
                    else if (IsPrelabelRequired == true)
                    {
                        viewHolder.mScanLL.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        viewHolder.mScanLL.Visibility = ViewStates.Gone;
                    }
                }

                // A recycled row can still hold an earlier package's barcode, so it is cleared
                // when this package has none or an empty one.
                if (data != null && string.IsNullOrEmpty(data.Barcode?.Code))
                {
                    if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                    {
                        viewHolder.mScanEditTV.EnableButton(false);
                        viewHolder.mScanEditTV.SetText(string.Empty);
                    }
                    else
                    {
                        viewHolder.mScanTV.SetText(string.Empty);
                    }
                }

                // Handlers are set on every bind and read viewHolder.LayoutPosition when they
                // fire, so they report the row's position at the moment of the event, not the
                // position it was bound at.
                if (Utility.IsZebraDevice == false && !Utility.IsDeviceBelongsToBelretia())
                {
                    viewHolder.mScanTV.SetScanAction(new EventHandler((senderAlert, args) =>
                    {
                        // The camera path hands scanning to the action object with the whole list
                        // and the row index.
                        mAdapterAction.TriggerScanAction(dataList, viewHolder.LayoutPosition);
                    }));
                }
                else
                {
                    viewHolder.mScanEditTV.SetScanAction(new EventHandler((senderAlert, args) =>
                    {
                        // The keyboard is hidden before validation, and the current edit text is
                        // passed along with the list and row index.
                        HideKeyboard(viewHolder.mScanEditTV);
                        mAdapterAction.TriggerValidateAction(dataList, viewHolder.LayoutPosition, viewHolder.mScanEditTV.GetText());
                    }));

                    // Only gaining focus is reported, through TriggerScanDataSet with the list and
                    // row index; losing focus does nothing.
                    viewHolder.mScanEditTV.SetFocusChangeAction(new EventHandler<FocusChangeEventArgs>((sender, e) =>
                    {
                        bool isFocused = e.HasFocus;
                        if (isFocused)
                        {
                            mAdapterAction.TriggerScanDataSet(dataList, viewHolder.LayoutPosition);
                        }
                    }));

                    if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                    {
                        viewHolder.mScanEditTV.Edit_text.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>
                        ((sender, e) =>
                        {
                            // Each text change overwrites the entry for the row's current
                            // position, so GetTextAtPosition returns the latest typed or scanned
                            // text rather than the seeded barcode.
                            editdataList[viewHolder.LayoutPosition] = e.Text.ToString();
                        });

                    }



                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the array when its length no longer matches the list, e.g. a list grown from 3
        /// to 5 packages gets a new 5-entry array. Each entry is then set to the package's
        /// non-empty barcode code or null, which replaces any earlier typed text. Every package
        /// must be non-null, because each one's Barcode is read directly.
        /// </summary>
        private void UpdateEditDatalist()
        {
            if (editdataList == null || editdataList.Length != dataList.Count)
            {
                editdataList = new string[dataList.Count];
            }

            for(int i=0;i< dataList.Count;i++)
            {
                PackageInfoDtls data = dataList[i];

                editdataList[i] = (data.Barcode != null && !string.IsNullOrEmpty(data.Barcode.Code)) ? data.Barcode.Code : null;
            }
        }

        /// <summary>
        /// Returns the current barcode text for a row; the position must lie within the array built
        /// by the last UpdateEditDatalist call.
        /// </summary>
        public string GetTextAtPosition(int position)
        {
            return editdataList[position];
        }

        /// <summary>
        /// Focuses the view first, then hides the soft keyboard only if the view is attached to a
        /// window and so has a WindowToken. It reads the input method service through mContext,
        /// which OnCreateViewHolder sets.
        /// </summary>
        private void HideKeyboard(View pView)
        {
            if (pView != null)
            {
                pView.RequestFocus();
                if (pView.WindowToken != null)
                {
                    var systemService = mContext.ApplicationContext.GetSystemService(Context.InputMethodService);
                    InputMethodManager input = systemService as InputMethodManager;

                    if (input != null)
                    {
                        input.HideSoftInputFromWindow(pView.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
                    };
                }
            }
        }

        /// <summary>
        /// Inflates the camera layout or the edit-text layout using the same device check that
        /// PackageViewHolder uses to choose its scan control, so the two must stay in step. Each
        /// layout must hold a scanPackTv view of the matching control type.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            mContext = parent.Context;
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
            {
                itemView = LayoutInflater.From(parent.Context).
                          Inflate(Resource.Layout.EatnPackagesItemLayout, parent, false);
            }
            else
            {
                itemView = LayoutInflater.From(parent.Context).
                          Inflate(Resource.Layout.EatnPackagesItemLayoutEdit, parent, false);
            }
            vh = new PackageViewHolder(itemView, OnClick);
            return vh;
        }

        void OnClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }

        /// <summary>
        /// Sets prelabel required option
        /// </summary>
        public void setPrelabelRequired(bool flag)
        {
            // Affects only rows bound afterwards, because no refresh is requested here.
            IsPrelabelRequired = flag;
        }

        /// <summary>
        /// Updates adapter with new list
        /// </summary>
        /// <param name="data"></param>
        public void updateData(List<PackageInfoDtls> data)
        {
            // The new list replaces the old by reference, and the barcode array is reseeded from
            // it, discarding typed text, before all rows are rebound.
            dataList = data;
            UpdateEditDatalist();
            NotifyDataSetChanged();
        }
    }

    /// <summary>
    /// Looks up each row view once. mScanEditTV stays null on camera devices and mScanTV stays null
    /// on edit-text devices, matching the layout chosen in OnCreateViewHolder.
    /// </summary>
    public class PackageViewHolder : RecyclerView.ViewHolder
    {
        public TextView mHeadTV { get; private set; }
        public TextView mLengthTV { get; private set; }
        public TextView mWidthLabelTV { get; private set; }
        public TextView mHeightLabelTV { get; private set; }
        public TextView mWidthTV { get; private set; }
        public TextView mHeightV { get; private set; }
        public TextView mWeightTV { get; private set; }
        public TextView mTrackingNoTV { get; private set; }
        public TextView mPreLabelIDTextTV { get; private set; }
        public TextView mPreLabelPackageSummaryTv { get; private set; }
        public LinearLayout mScanLL { get; private set; }
        public LinearLayout mPreLabelPackageSummaryLL { get; private set; }
        public CustomScanTextView mScanTV { get; private set; }
        public CustomScanEditText mScanEditTV { get; private set; }
        public LinearLayout mmTrackingNoLL { get; private set; }

        public PackageViewHolder(View view, Action<int> listener) : base(view)
        {
            mHeadTV = view.FindViewById<TextView>(Resource.Id.headTv);
            mLengthTV = view.FindViewById<TextView>(Resource.Id.lengthTv);
            mWidthLabelTV = view.FindViewById<TextView>(Resource.Id.widthLabelTv);
            mHeightLabelTV = view.FindViewById<TextView>(Resource.Id.heightLabelTv);
            mWidthTV = view.FindViewById<TextView>(Resource.Id.widthTv);
            mHeightV = view.FindViewById<TextView>(Resource.Id.heightTv);
            mWeightTV = view.FindViewById<TextView>(Resource.Id.weightTv);
            mTrackingNoTV = view.FindViewById<TextView>(Resource.Id.trackingLabelNoTv);
            mmTrackingNoLL = view.FindViewById<LinearLayout>(Resource.Id.llTrackingNoTv);
            mPreLabelIDTextTV = view.FindViewById<TextView>(Resource.Id.prelabelIDTxt);
            mPreLabelPackageSummaryTv = view.FindViewById<TextView>(Resource.Id.prelabelidTypeTv);
            mScanLL = view.FindViewById<LinearLayout>(Resource.Id.ll_scan);

            if (Utility.IsZebraDevice == false && !Utility.IsDeviceBelongsToBelretia())
            {
                mScanTV = view.FindViewById<CustomScanTextView>(Resource.Id.scanPackTv);
            }
            else
            {
                mScanEditTV = view.FindViewById<CustomScanEditText>(Resource.Id.scanPackTv);
            }
            mPreLabelPackageSummaryLL = view.FindViewById<LinearLayout>(Resource.Id.prelabelidTypeLL);

            // The tracking number view's Tag refers back to this holder.
            mTrackingNoTV.Tag = this;
        }
    }
}
