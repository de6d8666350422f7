/*
 * Shows the pickup package list, lets the user narrow it by shipper or consignee name or look
 * packages up by tracking number, and passes selected packages to the next pickup screens or
 * prints them as a report. LoadData fills actualDataList from the inventory manager once per view;
 * name searches filter it locally into filteredDataList, while a tracking-number search validates
 * the typed or scanned code, may ask for a carrier, and replaces filteredDataList with server
 * search results. Selection lives in each item's IsSelected flag, is saved into the shared process
 * data on pause and is reapplied by tracking number on resume. The search mode chosen in the
 * options dialog is also kept in process data, so OnResume restores hints, click behaviour and
 * filtering from it.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Print;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static Android.Views.ViewTreeObserver;
using Xamarin.Essentials;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// The fragment passes itself to the search box as text watcher, twice to the adapter as
    /// listener, and to the view tree as a global layout listener.
    /// </summary>
    public class PickUpFragment : BaseFragment, ITextWatcher, ICheckBoxAction, IListAction
    {
        #region Member Variables

        View mContentView;
        RecyclerView mPickupPackagesRV;
        CustomButton mContinueButton;
        PickupPackagesAdapter adapter;
        /// <summary>
        /// Set to true when a tracking scan is started, by camera or by a device scanner, and back
        /// to false on every resume and on switching to name mode.
        /// </summary>
        public bool IsSearchByTrackingNumber { get; private set; }
        CustomSearchEditText mPickUpSearchView;
        ProcessData mProcessData;
        ImageView mSearchFilterButton;
        CustomSearchOptionsAlert mSearchOptions;
        LinearLayout mReportOnlyLayout;
        LinearLayout mReportContinueLayout;
        Button mReportButton;
        Button mReportSecondButton;
        ImageView mFilterButton;
        /// <summary>
        /// True from OnCreate until the first OnResume, so the search text is cleared only on the
        /// first resume after creation.
        /// </summary>
        bool IsInit = false;
        /// <summary>
        /// Name search is the default until OnResume reads the saved mode from process data.
        /// </summary>
        PickUpSearchType mSearchOptionType = PickUpSearchType.Shipper_Customer_Name;
        /// <summary>
        /// Set by ValidateTrackNo to the first barcode type that validates and consumed by the
        /// search path; null means the last typed code was not accepted.
        /// </summary>
        BarcodeBase searchBarcode;
        /// <summary>
        /// Carriers the validator detected for searchBarcode; the first one becomes the search
        /// carrier.
        /// </summary>
        List<Carrier> detectedCarriers = null;
        /// <summary>
        /// Rows shown after a search: either a name-filtered subset of actualDataList or the
        /// results of a tracking-number search. Clear and AddRange keep the same list instance
        /// throughout.
        /// </summary>
        List<Inventory> filteredDataList = new List<Inventory>();
        /// <summary>
        /// Full pickup package list loaded in LoadData; report printing uses this list.
        /// </summary>
        List<Inventory> actualDataList = new List<Inventory>();
        private CustomProgressDialog mProgressDialog;

        #endregion

        #region Fragment life cycle

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            IsInit = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.PickUp, container, false);
            mPickUpSearchView = mContentView.FindViewById<CustomSearchEditText>(Resource.Id.pickup_search_edit_text);
            mPickupPackagesRV = mContentView.FindViewById<RecyclerView>(Resource.Id.pickupRecyclerView);
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.continue_button);
            mReportButton = mContentView.FindViewById<Button>(Resource.Id.report_button);
            mReportSecondButton = mContentView.FindViewById<Button>(Resource.Id.report_button_second);
            mReportOnlyLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.report_only_layout);
            mReportContinueLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.report_continue_layout);
            mReportButton.Click += MReportButton_Click;
            mReportSecondButton.Click += MReportButton_Click;
            RecyclerViewLinearLayoutManager reportLayoutManager = new RecyclerViewLinearLayoutManager(Activity);
            reportLayoutManager.Orientation = LinearLayoutManager.Vertical;
            mPickupPackagesRV.SetLayoutManager(reportLayoutManager);

            // Typing now reaches AfterTextChanged, which does the name filtering.
            mPickUpSearchView.SetTextChangedListener(this);
            mProcessData = TakeAction.GetProcessData();
            // Continue stays disabled until UpdateSelectedItems finds at least one selected
            // package.
            mContinueButton.Enabled = false;
            mContinueButton.Click += MContinueButton_Click;
            mPickupPackagesRV.AddItemDecoration(new DividerItemDecoration(Activity));
            mFilterButton = mContentView.FindViewById<ImageView>(Resource.Id.pickupfilterbutton);
            mFilterButton.Click += MFilter_Click;
            mSearchFilterButton = mContentView.FindViewById<ImageView>(Resource.Id.searchfilterbutton);
            // The options dialog is built on the first tap only and reused; each show marks the
            // current mode as selected.
            mSearchFilterButton.Click += (object sender, EventArgs e) =>
            {
                if (mSearchOptions == null)
                {
                    mSearchOptions = new CustomSearchOptionsAlert(Activity);
                    mSearchOptions.SetupTitle(Resources.GetString(Resource.String.search_options));
                    mSearchOptions.SetupSearchOptionClick(MSearchOption_Click);
                    mSearchOptions.Create();
                }
                mSearchOptions.SetupSelectedOption(mSearchOptionType);
                mSearchOptions.Show();
            };
            // The adapter and list created here are used by OnResume, which runs after
            // OnCreateView and calls searchData and UpdateSelectedItems on them.
            LoadData();

            // Registers the fragment for global layout callbacks; OnDestroyView removes the
            // registration again.
            mContentView.ViewTreeObserver.AddOnGlobalLayoutListener(this);

            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();

            // Reloads the shared process data and re-marks as selected every item, in both lists,
            // whose TrackNo matches one saved by OnPause. Matching by tracking number lets items
            // from a reload or a new search pick up the saved selection.
            if (mProcessData != null)
            {
                mProcessData = TakeAction.GetProcessData();
                var previousSelectedData = mProcessData.SelectedVoidDropOffOUtBoundItemsList;
                if (filteredDataList != null && filteredDataList.Any() && previousSelectedData != null && previousSelectedData.Any())
                {
                    foreach (var obj in previousSelectedData)
                    {
                        var item = filteredDataList.FirstOrDefault(o => o.TrackNo == obj.TrackNo);
                        if (item != null)
                        {
                            item.IsSelected = true;
                        }
                    }
                }

                if (actualDataList != null && actualDataList.Any() && previousSelectedData != null && previousSelectedData.Any())
                {
                    foreach (var obj in previousSelectedData)
                    {
                        var item = actualDataList.FirstOrDefault(o => o.TrackNo == obj.TrackNo);
                        if (item != null)
                        {
                            item.IsSelected = true;
                        }
                    }
                }
            }

            // Each resume starts with no tracking scan in progress.
            IsSearchByTrackingNumber = false;
            TakeAction.SetPopIsRequired(false);
            // Devices without a built-in scanner get the camera scan button; on scanner devices
            // the key-in button is disabled instead.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
            {
                TakeAction.EnableScanButton(true);
            }

            else
            {
                TakeAction.EnableKeyInButton(false);
            }

            // Restores the mode last chosen in the options dialog, which MSearchOption_Click
            // stores in process data.
            mSearchOptionType = mProcessData.mSelectedPickUpSearchType;
            mPickUpSearchView.SetHint(GetSearchHintText(mSearchOptionType));
            SetTextForSyncTimer(mContentView);

            // On the first resume the search text is cleared, which through AfterTextChanged shows
            // the full list in name mode; on later resumes the last filtered or searched rows are
            // shown again.
            if (IsInit)
            {
                mPickUpSearchView.SetText("");
                IsInit = false;
            }
            else if (filteredDataList != null && filteredDataList.Any())
            {
                adapter.updateData(filteredDataList);
            }
            mPickUpSearchView.SetScanAction(MSearch_Click);
            mPickUpSearchView.SetEditClickAction(MTrackingNumberScan_Click);
            // In tracking mode the scan action is enabled and, except on scanner devices, tapping
            // the box opens the camera scan; in name mode both are off and the current text is
            // filtered against the list again.
            if (mSearchOptionType == PickUpSearchType.TrackingNumber)
            {
                mPickUpSearchView.ClickEnabled(true);
                if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                {
                    mPickUpSearchView.EditClickable(true);
                }
            }
            else
            {
                mPickUpSearchView.ClickEnabled(false);
                mPickUpSearchView.EditClickable(false);
                searchData(mPickUpSearchView.GetText());
            }

            mPickUpSearchView.SetHint(GetSearchHintText(mSearchOptionType));

            // Report buttons are hidden unless the access point's label format is ZPL and
            // PrintHelper reports print support; a null access point detail counts as not ZPL.
            var data = Utility.GetAccessPointDetails();
            var isPrintingeSupported = (data?.LabelFormat == LabelFormat.ZPL) ? true : false;
            PrintHelper printer = new PrintHelper();
            if (!printer.IsAPSupportsPrinting() || !isPrintingeSupported)
            {
                mReportButton.Visibility = ViewStates.Gone;
                mReportSecondButton.Visibility = ViewStates.Gone;
                mReportButton.Visibility = ViewStates.Invisible;
                mReportSecondButton.Visibility = ViewStates.Invisible;
            }

            // Recomputes the Continue button and button rows from the restored selections.
            UpdateSelectedItems();
        }

        public override void LayoutHeightChanged()
        {
            // On Zebra or Belretia devices, a keyboard appearing while in tracking-number mode is
            // taken as the start of a hardware scan.
            if (IsKeyBoardVisible(mContentView) && mSearchOptionType == PickUpSearchType.TrackingNumber)
            {
                if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                {
                    // Only sets IsSearchByTrackingNumber; no search is started here.
                    TriggerScanDataSet();
                }
            }
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // API 16 and later use RemoveOnGlobalLayoutListener; older versions only offer
            // RemoveGlobalOnLayoutListener.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 16)
                mContentView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            else
                mContentView.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);
        }

        /// <summary>
        /// The selection snapshot is taken from actualDataList, and OnResume reapplies it by
        /// tracking number.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            if (mContentView != null)
            {
                HideKeyboard(mContentView);
            }

            //To retain Multiple selection
            mProcessData.SelectedVoidDropOffOUtBoundItemsList =
                actualDataList.Where(x => x.IsSelected).ToList();
        }

        #endregion

        #region ITextWatcher

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
        }

        /// <summary>
        /// Non-empty text swaps the report-only button row for the report-and-continue row;
        /// clearing the text does not swap it back here. Filtering happens only in name mode,
        /// recognised by the hint matching the name-mode hint, so the hint must change before the
        /// text does (MSearchOption_Click sets the hint first, then clears the text).
        /// </summary>
        public void AfterTextChanged(IEditable s)
        {
            var _searchResult = mPickUpSearchView.GetText();

            if (!string.IsNullOrEmpty(_searchResult))
            {
                if (mReportContinueLayout.Visibility != ViewStates.Visible)
                {
                    mReportContinueLayout.Visibility = ViewStates.Visible;
                    if (mReportOnlyLayout.Visibility != ViewStates.Gone)
                    {
                        mReportOnlyLayout.Visibility = ViewStates.Gone;
                    }
                }
            }


            if (!string.IsNullOrEmpty(mPickUpSearchView.GetHint()) 
                && mPickUpSearchView.GetHint().Equals(GetSearchHintText(PickUpSearchType.Shipper_Customer_Name)))
            {
                searchData(s.ToString());
            }
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }

        #endregion

        #region IListAction

        /// <summary>
        /// Copies the tapped package's fields into a single ScanDetails with a QR barcode built
        /// from its tracking number, stores it as the process data's selected item with
        /// IsFromInventory set, and opens the inventory carrier screen. If process data is null
        /// nothing happens.
        /// </summary>
        void IListAction.ItemClickAction(object data, int _group, int _child)
        {
            var item = (Inventory)data;
            // AccountName falls back to an empty string when the carrier or its account name is
            // null.
            var scanDetails = new ScanDetails
            {
                ScanTime = Utility.GetCurrentDateTime(),
                ScanType = item.ScanTypeCode,
                Carrier = item.Carrier,
                Barcode = new BarcodeBase(item.TrackNo, ScanModule.PickUp, BarcodeType.QR),
                ShelfLocation = item.ShelfLocation,
                ConsigneeName = item.ConsigneeName,
                PackageType = item.PackageType,
                PackageStatus = item.PackageStatus,
                CustomerAddress = item.ClaimentAddressLines,
                SpecialInstruction = item.AdditionalInstructions,
                AccountName = item.Carrier != null ? (item.Carrier.AccountName != null ? item.Carrier.AccountName : string.Empty) : string.Empty
            };

            var processData = TakeAction.GetProcessData();
            if (processData != null)
            {
                processData.mSelectedItem = new List<ScanDetails> { scanDetails };
                processData.IsFromInventory = true;
                TakeAction.SetProcessData(processData);
                TakeAction.NavigateToView(EFragmentIdentifier.InventoryCarrier, "");
            }
        }

        #endregion

        #region ClickActions

        /// <summary>
        /// The search box's scan action runs a tracking-number search on the current text.
        /// </summary>
        void MSearch_Click(object sender, EventArgs e)
        {
            SearchPackagesByTrackingNoAsync();
        }

        /// <summary>
        /// Requires exactly one selected package: none or several show an alert. The pick is read
        /// from the full list in name mode and from filteredDataList in tracking mode, matched
        /// against the full list by Utility.ProcessMatchingRecords, and the matches open the filter
        /// list screen. When the list for the mode is empty, nothing happens.
        /// </summary>
        void MFilter_Click(object sender, EventArgs e)
        {
            HideKeyboard(mContentView);
            if ((mSearchOptionType == PickUpSearchType.Shipper_Customer_Name
                && actualDataList != null && actualDataList.Count > 0) ||
                (mSearchOptionType == PickUpSearchType.TrackingNumber
                && filteredDataList != null && filteredDataList.Count > 0))
            {
                var selectedList = new List<Inventory>();
                if (mSearchOptionType == PickUpSearchType.Shipper_Customer_Name)
                {
                    selectedList = actualDataList.Where(x => x.IsSelected).ToList();
                }
                else
                {
                    selectedList = filteredDataList.Where(x => x.IsSelected).ToList();
                }
                if (selectedList != null && selectedList.Any())
                {
                    if (selectedList.Count > 1)
                    {
                        HandleAlertResponse(Resources.GetString(Resource.String.select_single_package));
                    }
                    else
                    {
                        List<Inventory> matchedData = new List<Inventory>();
                        matchedData = Utility.ProcessMatchingRecords(selectedList.FirstOrDefault(), actualDataList);
                        // ToList forces the Select to run, which is what clears IsSelected on each
                        // match; without it the lambda would never execute.
                        var tmp = matchedData.Select(c =>
                        {
                            //so that matched entries are not highlighted
                            c.IsSelected = false;
                            return c;
                        }).ToList();

                        // The matches reach the next screen through mselectedPickUpItemsList in
                        // process data.
                        mProcessData.mselectedPickUpItemsList = matchedData;
                        TakeAction.SetProcessData(mProcessData);
                        TakeAction.NavigateToView(EFragmentIdentifier.PickUpFilterListFragment, "");
                    }
                }
                else
                {
                    HandleAlertResponse(Resources.GetString(Resource.String.select_package));
                }
            }
        }

        /// <summary>
        /// Builds the adapter over actualDataList with the fragment passed twice as listener, and
        /// turns on the checkboxes.
        /// </summary>
        void LoadData()
        {
            actualDataList = App.Container.Resolve<IInventoryManager>().GetPickUpPackages();
            adapter = new PickupPackagesAdapter(Activity, mPickupPackagesRV, actualDataList, this, this);
            adapter.SetCheckBoxVisibility(true);
            mPickupPackagesRV.SetAdapter(adapter);
        }

        /// <summary>
        /// Case-insensitive substring match on shipper or consignee name; for example "smi" matches
        /// "Smith". Blank or whitespace text shows the full list again. Matches are copied into
        /// filteredDataList rather than replacing the list object.
        /// </summary>
        void searchData(string _searchingText)
        {
            if (!string.IsNullOrWhiteSpace(_searchingText))
            {
                var _filteredData = actualDataList.Where(x =>
                           x.ShipperName.ToUpper().Contains(_searchingText.ToUpper())
                        || x.ConsigneeName.ToUpper().Contains(_searchingText.ToUpper())
                         ).ToList();

                filteredDataList.Clear();
                filteredDataList.AddRange(_filteredData);

                adapter.updateData(filteredDataList);
                adapter.SetCheckBoxVisibility(true);
            }
            else 
            {
                adapter.updateData(actualDataList);
                adapter.SetCheckBoxVisibility(true);
            }
        }
      

        /// <summary>
        /// Stores the selected packages (from the full list in name mode, from filteredDataList in
        /// tracking mode) in process data and then always opens the selected-pickup screen. With no
        /// selection the previously stored list is left untouched.
        /// </summary>
        void MContinueButton_Click(object sender, EventArgs e)
        {
            HideKeyboard(mContentView);
            if ((mSearchOptionType == PickUpSearchType.Shipper_Customer_Name
                && actualDataList != null && actualDataList.Count > 0) ||
                (mSearchOptionType == PickUpSearchType.TrackingNumber
                && filteredDataList != null && filteredDataList.Count > 0))
            {
                var selectedList = new List<Inventory>();
                if (mSearchOptionType == PickUpSearchType.Shipper_Customer_Name)
                {
                    selectedList = actualDataList.Where(x => x.IsSelected).ToList();
                }
                else
                {
                    selectedList = filteredDataList.Where(x => x.IsSelected).ToList();
                }
                if (selectedList != null && selectedList.Any())
                {
                    mProcessData.mselectedPickUpItemsList = selectedList;
                }
            }
            TakeAction.NavigateToView(EFragmentIdentifier.PickUpSelected, "");
        }

        void MReportButton_Click(object sender, EventArgs e)
        {
            GenerateReport();
            HideKeyboard(mContentView);
        }

        /// <summary>
        /// A tap on the search box opens a scan only when edit clicking is enabled, which OnResume
        /// and MSearchOption_Click allow only in tracking mode on non-scanner devices.
        /// </summary>
        void MTrackingNumberScan_Click(object sender, EventArgs e)
        {
            if (mPickUpSearchView.IsEditClickEnabled)
            {
                ScanTrackingNumber();
            }
        }
        /// <summary>
        /// The bundle tells ScanActivity this is a tracking-number search and carries the pickup
        /// title; the result returns through OnActivityResult.
        /// </summary>
        private void ScanTrackingNumber()
        {
            IsSearchByTrackingNumber = true;

            Intent i = new Intent(Activity, typeof(ScanActivity));
            Bundle bundle = new Bundle();
            bundle.PutBoolean("IS_TRACKING_NUMBER_SEARCH", true);
            bundle.PutString("TITLE", Resources.GetString(Resource.String.pickup));
            i.PutExtra("SCAN_BUNDLE", bundle);

            // The request code ties this launch to the result check in OnActivityResult.
            int requestCode = (int)ActionId.ACTION_PICKUP_TRACKING_NUMBER_SEARCH;
            // On Zebra and Belretia devices, the camera scan screen is not launched. Their
            // hardware scanner fills the search box instead.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
            {
                Activity.StartActivityForResult(i, requestCode);
            }

        }

        /// <summary>
        /// Used on scanner devices, where the scanned code arrives in the search box; it only sets
        /// the flag.
        /// </summary>
        public void TriggerScanDataSet()
        {
            IsSearchByTrackingNumber = true;
        }

        /// <summary>
        /// Reads the selection the same way as Continue. When anything is selected it shows the
        /// report-and-continue row and enables Continue; for example, two ticked items enable it
        /// and none disables it. The row is not switched back when the selection empties.
        /// </summary>
        public void UpdateSelectedItems()
        {
            var selectedList = new List<Inventory>();
            if (mSearchOptionType == PickUpSearchType.Shipper_Customer_Name)
            {
                selectedList = actualDataList.Where(x => x.IsSelected).ToList();
            }
            else
            {
                selectedList = filteredDataList.Where(x => x.IsSelected).ToList();
            }
            if (selectedList != null && selectedList.Count>0) {
                if (mReportContinueLayout.Visibility != ViewStates.Visible)
                {
                    mReportContinueLayout.Visibility = ViewStates.Visible;
                    if (mReportOnlyLayout.Visibility != ViewStates.Gone)
                    {
                        mReportOnlyLayout.Visibility = ViewStates.Gone;
                    }
                }
            }
            mContinueButton.Enabled = (selectedList!=null && selectedList.Count>0);
        }

        /// <summary>
        /// Applies the radio button picked in the options dialog. Either choice sets the hint
        /// before clearing the text, so AfterTextChanged already sees the new mode. The tracking
        /// choice starts a scan at once, and the mode is saved in process data for OnResume. An
        /// unknown button id only dismisses the dialog.
        /// </summary>
        void MSearchOption_Click(object sender, EventArgs e)
        {
            var clickedView = sender as RadioButton;

            switch (clickedView.Id)
            {
                case Resource.Id.rbtnShipperName:
                    mSearchOptionType = PickUpSearchType.Shipper_Customer_Name;
                    mPickUpSearchView.SetHint(GetSearchHintText(mSearchOptionType));
                    mPickUpSearchView.SetText(string.Empty);
                    mPickUpSearchView.ClickEnabled(false);
                    mPickUpSearchView.EditClickable(false);
                    mProcessData.mSelectedPickUpSearchType = mSearchOptionType;
                    IsSearchByTrackingNumber = false;
                    break;
                case Resource.Id.rbtnTrackingNumber:
                    mSearchOptionType = PickUpSearchType.TrackingNumber;
                    mPickUpSearchView.SetHint(GetSearchHintText(mSearchOptionType));
                    mPickUpSearchView.SetText(string.Empty);
                    mPickUpSearchView.ClickEnabled(true);
                    if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                    {
                        mPickUpSearchView.EditClickable(true);
                    }
                    mProcessData.mSelectedPickUpSearchType = mSearchOptionType;
                    ScanTrackingNumber();
                    break;
                default:
                    break;
            }
            mSearchOptions.Dismiss();
        }

        #endregion

        #region Helper Method

        /// <summary>
        /// Returns the hint for each mode and an empty string for any other value; AfterTextChanged
        /// compares hints to tell the modes apart.
        /// </summary>
        private string GetSearchHintText(PickUpSearchType mSearchType)
        {
            string hintText = string.Empty;
            switch (mSearchType)
            {
                case PickUpSearchType.TrackingNumber:
                    hintText = Resources.GetString(Resource.String.search_by_tracking_number);
                    break;
                case PickUpSearchType.Shipper_Customer_Name:
                    hintText = Resources.GetString(Resource.String.filter_by_shipper_customer_name);
                    break;
                default:
                    break;
            }
            return hintText;
        }

        public override void RefreshSyncTime() {
            RefreshSyncTime(mContentView);
        }

        /// <summary>
        /// The steps run in order: network check (skipped in demo mode), then validation, then
        /// either the carrier dialog or the search. A QR code with no detected carrier needs a
        /// carrier chosen first, so the dialog opens with this fragment as target under request 14.
        /// Any other valid code is searched at once, with a null carrier if none was detected.
        /// </summary>
        void SearchPackagesByTrackingNoAsync()
        {
            var networkHelper = App.Container.Resolve<INetworkHelper>();
            if (!App.IsDemoRunning && !networkHelper.IsNetworkAvailable())
            {
                HandleAlertResponse(Resources.GetString(Resource.String.no_network_please_try_again));
                return;
            }

            // The typed text is validated on every search, and a failure leaves searchBarcode
            // null and shows an alert.
            ValidateTrackNo(mPickUpSearchView.GetText().ToUpper());

            if (searchBarcode == null)
            {
                return;
            }
            // Carrier is the first detected carrier, or null when none was detected.
            var scanDetails = new ScanDetails
            {
                Barcode = searchBarcode,
                Carrier = detectedCarriers != null && detectedCarriers?.Count() > 0 ? detectedCarriers?.FirstOrDefault() : null,
                DetectedCarriers = detectedCarriers == null ? null : detectedCarriers
            };
            if (searchBarcode.Type == BarcodeType.QR && scanDetails.Carrier == null)
            {
                var fm = Activity.SupportFragmentManager;
                var carrierDialog = InventoryCarrierDialogFragment.newInstance(scanDetails);
                carrierDialog.SetTargetFragment(this, 14);
                carrierDialog.Show(fm.BeginTransaction(), "INVENTORY_CARRIER_DIALOG_FRAGMENT");
            }
            else
            {
                SearchPackagesByPackageRefNum(scanDetails);
            }
            
        }

        /// <summary>
        /// Shows a progress dialog and runs the smart search on a background task. The continuation
        /// moves results into filteredDataList on the UI thread and shows an alert saying whether
        /// any package was found. A null ScanDetails or barcode does nothing.
        /// </summary>
        void SearchPackagesByPackageRefNum(ScanDetails scanDetails)
        {
            List<Inventory> searchResult = new List<Inventory> { };
            if (scanDetails != null && scanDetails.Barcode != null)
            {
                Activity.RunOnUiThread(() =>
                {
                    mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.searching));
                    mProgressDialog.Show();
                });

                var oSearchManager = App.Container.Resolve<ISearchManager>();
                // The continuation is not bound to the UI thread, so every view change below is
                // posted with RunOnUiThread.
                Task.Run(async () =>
                {
                    return await oSearchManager.PerformSmartSearchAsync(scanDetails.Barcode.Code, scanDetails.Barcode.Type, scanDetails.Carrier);
                }).ContinueWith((x) =>
                {
                    // x.Result is read only when the search task completed. A failed search or a
                    // null result takes the else path.
                    if (x.Status == TaskStatus.RanToCompletion && x.Result != null)
                    {
                        var returnValue = x.Result;
                        searchResult.AddRange(returnValue);
                        // After a successful search the validated barcode and carriers are
                        // cleared; on failure they stay as set.
                        searchBarcode = null;
                        detectedCarriers = null;
                        Activity.RunOnUiThread(() =>
                        {
                            mProgressDialog.Dismiss();
                            filteredDataList.Clear();
                            // Results replace the shown rows; zero hits leave an empty list and
                            // the no-package alert.
                            filteredDataList.AddRange(searchResult);
                            adapter.updateData(filteredDataList);
                            adapter.SetCheckBoxVisibility(true);
                            if (searchResult.Count() > 0)
                            {
                                HandleAlertResponse(Resources.GetString(Resource.String.package_available));
                            }
                            else
                            {
                                HandleAlertResponse(Resources.GetString(Resource.String.no_package_available));
                            }

                        });
                    }
                    else
                    {
                        // The progress dialog is dismissed on this path as well.
                        Activity.RunOnUiThread(() =>
                        {
                            mProgressDialog.Dismiss();
                            HandleAlertResponse(Resources.GetString(Resource.String.no_package_available));
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Tries Code128, then PDF417, then QR, and keeps the first type the validator accepts
        /// together with its detected carriers. Both fields are reset first, so a rejected code
        /// never reuses the previous barcode. Each attempt passes an empty list of prior scans.
        /// </summary>
        void ValidateTrackNo(string barcodeToCheck)
        {
            searchBarcode = null;
            detectedCarriers = null;
            var supportedBarCode = new[] { BarcodeType.Code128, BarcodeType.PDF417, BarcodeType.QR };
            foreach (var codeToValidate in supportedBarCode)
            {
                BarcodeValidationResp validResp = null;
                var barcode = new BarcodeBase(barcodeToCheck, ScanModule.Inventory, codeToValidate);
                var barcodeValidator = App.Container.Resolve<IBarcodeValidator>();

                validResp = barcodeValidator.ValidateByType(barcode, new List<ScanDetails>());

                if (validResp != null && validResp.IsValidBarcode)
                {
                    searchBarcode = barcode;
                    detectedCarriers = validResp.DetectedCarriers;
                    break;
                }
            }

            if (searchBarcode == null)
            {
                Activity.RunOnUiThread(() =>
                {
                    HandleAlertResponse(Resources.GetString(Resource.String.invalid_or_not_supported_barcode));
                });
            }
        }
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Results from the scan screen (request 11) and the carrier dialog (request 14) with
            // the FirstUser result code are handled. Setting the text does not run a search by
            // itself.
            if (resultCode == (int)Android.App.Result.FirstUser && requestCode == (int)ActionId.ACTION_PICKUP_TRACKING_NUMBER_SEARCH)
            {
                // A missing extra becomes an empty string before deserialising.
                var scanList = data.GetStringExtra("SCAN_LIST") ?? string.Empty;

                var items = Helpers.UtilityHelper.Deserialize<List<ScanDetails>>(scanList);

                // Only the first scanned item's code is used, and only when it has a barcode.
                if (items != null && items.Any() && items[0].Barcode != null)
                {
                    mPickUpSearchView.SetText(items[0].Barcode.Code);
                    HideKeyboard(mPickUpSearchView);
                }

            }
            else if (resultCode == (int)Android.App.Result.FirstUser && requestCode == 14)
            {
                // The carrier dialog sends the scan back with the carrier picked, and the search
                // runs with it.
                SearchPackagesByPackageRefNum(Helpers.UtilityHelper.Deserialize<ScanDetails>(data.GetStringExtra("SCAN_ITEM") ?? string.Empty));
            }
        }
        #endregion

        # region PrintReport
        /// <summary>
        /// Without Wi-Fi the method returns with no message, and an empty package list shows an
        /// alert. Otherwise printing runs only when PrintHelper reports support.
        /// </summary>
        void GenerateReport()
        {
            if (!App.Container.Resolve<INetworkHelper>().IsConnectedToWifi())
            {
                return;
            }

            if (actualDataList == null || !actualDataList.Any())
            {
                HandleAlertResponse(Resources.GetString(Resource.String.package_not_available));
                return;
            }


            if (actualDataList != null && actualDataList.Any())
            {
                PrintHelper printer = new PrintHelper();
                if (printer.IsAPSupportsPrinting())
                {
                    PrintPackages();
                }
            }

        }

        /// <summary>
        /// Splits actualDataList into groups of at most 17 packages, renders each group as one
        /// report image and prints all images together. For example, 40 packages give 3 groups
        /// covering indexes 0–16, 17–33 and the last 6 items 34–39; 17 packages give one full
        /// group; 5 packages give one group of 5.
        /// </summary>
        void PrintPackages()
        {
            List<Bitmap> images = new List<Bitmap>();
            int packageCount = actualDataList.Count;
            int maxPackageInSingleImage = Convert.ToInt32("17");
            int printingGroup = 0;
            if (packageCount % maxPackageInSingleImage == 0)
            {
                printingGroup = packageCount / maxPackageInSingleImage;
            }
            else
            {
                printingGroup = packageCount / maxPackageInSingleImage + 1;
            }

            for (int i = 0; i < printingGroup; i++)
            {
                List<Inventory> printingPackages = null;
                if (i == printingGroup - 1 && i != 0)
                {
                    printingPackages = actualDataList.GetRange(i * maxPackageInSingleImage, packageCount - i * maxPackageInSingleImage);
                }
                else if (i == 0 && packageCount < maxPackageInSingleImage)
                {
                    printingPackages = actualDataList.GetRange(i * maxPackageInSingleImage, packageCount % maxPackageInSingleImage);
                }
                else
                {
                    printingPackages = actualDataList.GetRange(i * maxPackageInSingleImage, maxPackageInSingleImage);
                }

                // A print manager is resolved and disposed for each group; a group whose prepared
                // rows are null or empty adds no image.
                using (var manager = App.Container.Resolve<IPrintManager>())
                {
                    // prepare report images
                    var rows = manager.PrepareCustomerPickReportImage(printingPackages,
                            Resources.GetString(Resource.String.customer_pick_up_label),
                            Resources.GetString(Resource.String.print_date_label),
                            Resources.GetString(Resource.String.transaction_id_label),
                            Resources.GetString(Resource.String.package_id_label),
                            Resources.GetString(Resource.String.customername),
                            Resources.GetString(Resource.String.shipper_customer),
                              Resources.GetString(Resource.String.packages),
                            Resources.GetString(Resource.String.filldrop));

                    if (rows != null && rows.Count() > 0)
                    {
                        var bitmap = PrintImages(rows);
                        if (bitmap != null)
                        {
                            images.Add(bitmap);
                        }
                    }
                }
            }

            if (images != null && images.Any())
            {
                Print(Activity, "ReportPrint", images);
            }
        }

        /// <summary>
        /// Draws rows into a 1600 by 914 white bitmap as a grid of cells 198 pixels wide, 45 pixels
        /// per row, with the first row in bold, then returns a copy rotated 90 degrees. Here y is
        /// the horizontal offset and x the vertical one, since DrawBitmap takes left then top: the
        /// third cell of the second row lands at left 15 + 2×198 = 411, top 20 + 45 = 65.
        /// </summary>
        Bitmap PrintImages(List<List<string>> rows)
        {
            var bitmap = Bitmap
                    .CreateBitmap(1600, 914, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bitmap);

            canvas.DrawColor(Color.White);

            float x = 20;
            float y = 15;

            int outerLoopCount = 0;

            foreach (var row in rows)
            {

                foreach (var cell in row)
                {
                    // Each cell is a TextView laid out at 198 by 67 pixels with 14-pixel text, at
                    // most two lines ending in an ellipsis; its drawing cache supplies the bitmap
                    // drawn on the canvas.
                    TextView tv = new TextView(this.Activity);
                    tv.Layout(0, 0, 198, 67);
                    tv.SetTextSize(Android.Util.ComplexUnitType.Px, 14);
                    tv.SetTextColor(Color.Black);
                    tv.Text = !string.IsNullOrEmpty(cell) ? cell.ToString() : string.Empty;
                    tv.SetMaxLines(2);
                    tv.Ellipsize = TextUtils.TruncateAt.End;
                    if (outerLoopCount == 0)
                    {
                        tv.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
                    }
                    tv.DrawingCacheEnabled = true;
                    canvas.DrawBitmap(tv.DrawingCache, y, x, null);

                    y += 198;
                }
                // y returns to the left margin for the next row.
                y = 15;
                x += 45;
                outerLoopCount++;

            }

            canvas.Dispose();

            Matrix matrix = new Matrix();

            // The rotated copy swaps width and height, giving a 914 by 1600 image.
            matrix.PostRotate(90);
            return Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
        }
        #endregion
    }
}
