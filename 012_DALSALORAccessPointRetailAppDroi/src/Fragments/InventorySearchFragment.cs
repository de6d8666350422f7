/*
 * Lists inventory packages and lets the user narrow them in one of two ways: by shipper or
 * consignee name, filtered locally as text is typed, or by a tracking number searched through the
 * search manager. On resume it reads the shared process data, restores the chosen search mode and
 * loads packages in three statuses into a RecyclerView adapter. A tracking search validates the
 * text and may open a carrier-picking dialog, whose result comes back through OnActivityResult. It
 * then fetches results on a background task and applies them on the UI thread. The Continue button
 * state is recomputed after each load, filter and search, and Continue opens the inventory scan
 * screen only when some package is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// The fragment registers itself as the search box's text watcher, so AfterTextChanged drives
    /// the local name filter.
    /// </summary>
    public class InventorySearchFragment : BaseFragment, Android.Text.ITextWatcher
    {
        private View mContentView;
        private RecyclerView mInventoryPackagesRV;
        private CustomButton mContinueButton;
        private CustomButton mReportButton;
        private CustomSearchEditText mSearchView;
        private ProcessData mProcessData;
        private ImageView mSearchFilterButton;
        private CustomSearchOptionsAlert mSearchOptions;
        private LinearLayout mReportOnlyLayout;
        private LinearLayout mContinueLayout;

        /// <summary>
        /// Created anew by each LoadData call, then fed either list depending on the mode and the
        /// search state.
        /// </summary>
        private InventorySearchPackageAdapter adapter;

        /// <summary>
        /// Holds the current name-filter or tracking-search results; outside LoadData it is cleared
        /// and refilled in place rather than reassigned.
        /// </summary>
        private List<Entity.Inventory> filteredDataList = new List<Entity.Inventory>();
        /// <summary>
        /// Holds every package loaded by LoadData; the name filter reads it but does not change it.
        /// </summary>
        private List<Entity.Inventory> actualDataList = new List<Entity.Inventory>();
        /// <summary>
        /// Defaults to name search until OnResume copies in the mode saved in the process data.
        /// </summary>
        private PickUpSearchType mSearchOptionType = PickUpSearchType.Shipper_Customer_Name;
        /// <summary>
        /// searchBarcode and detectedCarriers hold the last valid tracking number and its carriers
        /// until a search completes; a non-null searchBarcode matching the current text skips its validation.
        /// </summary>
        private BarcodeBase searchBarcode;
        private List<Carrier> detectedCarriers;

        /// <summary>
        /// Replaced on each tracking search and dismissed from that search's continuation.
        /// </summary>
        private CustomProgressDialog mProgressDialog;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Inflates the layout and wires the Continue and search-options buttons. The report button
        /// starts hidden and disabled and the Continue layout starts shown; loading data is left to
        /// OnResume.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_inventory_search_layout, container, false);
            mSearchView = mContentView.FindViewById<CustomSearchEditText>(Resource.Id.inventory_search_text_id);
            mInventoryPackagesRV = mContentView.FindViewById<RecyclerView>(Resource.Id.inventory_packages_listview_id);
            mContinueLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.continue_layout_id);

            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.continue_button_id);
            mContinueButton.Click += MContinueButton_Click;

            mReportButton = mContentView.FindViewById<CustomButton>(Resource.Id.report_button_id);
            mReportButton.Visibility = ViewStates.Invisible;
            mReportButton.Enabled = false;

            mReportOnlyLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.report_only_layout_id);

            mContinueLayout.Visibility = ViewStates.Visible;
            mReportOnlyLayout.Visibility = ViewStates.Gone;

            var mFilterButton = mContentView.FindViewById<ImageView>(Resource.Id.filter_button_id);
            mFilterButton.Visibility = ViewStates.Gone;

            mSearchFilterButton = mContentView.FindViewById<ImageView>(Resource.Id.search_filter_button_id);
            // The options alert is built on the first tap and reused afterwards; each tap marks
            // the current mode as selected before showing it.
            mSearchFilterButton.Click += delegate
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
            // Registers the fragment for global layout callbacks; OnDestroyView removes the same
            // registration.
            mContentView.ViewTreeObserver.AddOnGlobalLayoutListener(this);

            return mContentView;
        }

        /// <summary>
        /// Resets the pop flag, adjusts the scan and key-in buttons for the device type, restores
        /// the saved search mode into the search box and reloads the package list, so returning to
        /// the fragment shows freshly loaded data.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            TakeAction.SetPopIsRequired(false);
            // On Zebra and Belretia devices scanning happens without the camera screen, so the
            // key-in button stays enabled and the Continue layout is hidden; other devices disable
            // the scan button.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
            {
                TakeAction.EnableScanButton(false);
            }
            else
            {
                TakeAction.EnableKeyInButton(true);
                mContinueLayout.Visibility = ViewStates.Gone;
            }

            // The process data is shared through TakeAction, so the search mode saved in it
            // survives leaving and returning to this fragment.
            mProcessData = TakeAction.GetProcessData();

            var recentLayoutManager = new RecyclerViewLinearLayoutManager(Activity);
            recentLayoutManager.Orientation = RecyclerView.Vertical;
            mInventoryPackagesRV.SetLayoutManager(recentLayoutManager);

            mSearchOptionType = mProcessData.mSelectedPickUpSearchType;
            mSearchView.SetTextChangedListener(this);

            mInventoryPackagesRV.AddItemDecoration(new DividerItemDecoration(Activity));
            // The search box's scan action runs the tracking search, and its edit click opens the
            // camera scan when edit clicks are enabled.
            mSearchView.SetScanAction(MSearch_Click);
            mSearchView.SetEditClickAction(MTrackingNumberScan_Click);
            // In tracking mode the box's click action is enabled. The edit click that opens the
            // camera scan is enabled only when both device checks are false, which matches
            // ScanTrackingNumber launching the scan screen only on those devices.
            if (mSearchOptionType == PickUpSearchType.TrackingNumber)
            {
                mSearchView.ClickEnabled(true);
                if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                {
                    mSearchView.EditClickable(true);
                }
            }
            else
            {
                mSearchView.ClickEnabled(false);
                mSearchView.EditClickable(false);
            }

            mSearchView.SetHint(GetSearchHintText(mSearchOptionType));

            SetTextForSyncTimer(mContentView);
            // LoadData ends by updating the Continue button, so the button matches the newly
            // loaded lists.
            LoadData();
        }

        /// <summary>
        /// In name mode the check uses the full list, so a narrowing filter cannot hide a checked
        /// package; in tracking mode only the search results count.
        /// </summary>
        void MContinueButton_Click(object sender, EventArgs e)
        {
            HideKeyboard(mContentView);
            // Status codes are compared as two-digit strings, so an enum value of 5 would be
            // compared as "05".
            bool canContinue = (mSearchOptionType == PickUpSearchType.Shipper_Customer_Name ? actualDataList : filteredDataList).Any(inv => inv.PackageStatus.Equals(((int)PackageStatusType.Checked).ToString("D2")));
            if (canContinue)
            {
                var intent = new Android.Content.Intent(Activity, typeof(ScanActivity));
                Bundle bundle = new Bundle();
                bundle.PutBoolean("IS_EATN_PPATN", false);
                bundle.PutBoolean("IS_INVENTORY", true);
                bundle.PutString("TITLE", Resources.GetString(Resource.String.inventory_scan_barcode));

                intent.PutExtra("SCAN_BUNDLE", bundle);

                // Inventory is not one of the two request codes that this fragment's
                // OnActivityResult acts on.
                Activity.StartActivityForResult(intent, (int)ScanRequestType.Inventory);
            }
            else
            {
                // With no checked package there is nothing to scan, so the flow's process data is
                // cleared and the app returns Home with the back stack emptied.
                TakeAction.ClearProcessData();
                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
            }
        }

        /// <summary>
        /// Switches the search mode from the radio button tapped in the options alert, clears the
        /// box, saves the new mode into the process data and closes the alert.
        /// </summary>
        void MSearchOption_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            var radioId = radioButton.Id;
            if (radioId == Resource.Id.ship_customer_radioId)
            {
                mSearchOptionType = PickUpSearchType.Shipper_Customer_Name;
                // AfterTextChanged decides whether to filter by comparing the hint text, not
                // mSearchOptionType, so the hint must be kept in step with the mode.
                mSearchView.SetHint(GetSearchHintText(mSearchOptionType));
                mSearchView.SetText(string.Empty);
                mSearchView.ClickEnabled(false);
                mSearchView.EditClickable(false);
                mProcessData.mSelectedPickUpSearchType = mSearchOptionType;
                TakeAction.SetProcessData(mProcessData);
                IsSearchByTrackingNumber = false;
            }
            else if (radioId == Resource.Id.tracking_num_radioId)
            {
                mSearchOptionType = PickUpSearchType.TrackingNumber;
                mSearchView.SetHint(GetSearchHintText(mSearchOptionType));
                mSearchView.SetText(string.Empty);
                mSearchView.ClickEnabled(true);
                if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                {
                    mSearchView.EditClickable(true);
                }
                mProcessData.mSelectedPickUpSearchType = mSearchOptionType;
                TakeAction.SetProcessData(mProcessData);
                // Choosing tracking mode opens the camera scan at once when both device checks are
                // false; on other devices it only sets IsSearchByTrackingNumber.
                ScanTrackingNumber();
            }
            // mSearchOptions is set by the time this runs, because this handler is registered on
            // the alert only after that alert is assigned.
            mSearchOptions.Dismiss();
        }


        /// <summary>
        /// When the keyboard is visible in tracking mode on a device where either device check is
        /// true, the search is marked as a tracking-number search.
        /// </summary>
        public override void LayoutHeightChanged()
        {
            if (IsKeyBoardVisible(mContentView))
            {
                if (mSearchOptionType == PickUpSearchType.TrackingNumber && (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia()))
                {
                    TriggerScanDataSet();
                }
            }
        }



        /// <summary>
        /// Does nothing when edit clicks are disabled, which is the case in name mode.
        /// </summary>
        void MTrackingNumberScan_Click(object sender, EventArgs e)
        {
            if (mSearchView.IsEditClickEnabled)
            {
                ScanTrackingNumber();
            }

        }

        /// <summary>
        /// Set to true when a tracking scan starts or is triggered, and set back to false only when
        /// name mode is chosen.
        /// </summary>
        public bool IsSearchByTrackingNumber { get; private set; }

        /// <summary>
        /// Marks the search as a tracking search. Only when both device checks are false does it
        /// open ScanActivity for a tracking number, whose code returns through OnActivityResult
        /// with the TrackingNumberSearch code.
        /// </summary>
        private void ScanTrackingNumber()
        {
            IsSearchByTrackingNumber = true;
            var intent = new Android.Content.Intent(Activity, typeof(ScanActivity));
            Bundle bundle = new Bundle();
            bundle.PutBoolean("IS_TRACKING_NUMBER_SEARCH", true);
            bundle.PutString("TITLE", Resources.GetString(Resource.String.inventory_title));

            intent.PutExtra("SCAN_BUNDLE", bundle);
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
            {
                Activity.StartActivityForResult(intent, (int)ScanRequestType.TrackingNumberSearch);
            }
        }

        public void TriggerScanDataSet()
        {
            IsSearchByTrackingNumber = true;
        }

        /// <summary>
        /// Maps the mode to its hint string; AfterTextChanged compares against the name-mode hint,
        /// so the two hint strings must stay distinct.
        /// </summary>
        private string GetSearchHintText(PickUpSearchType mSearchType)
        {
            string searchHintText = string.Empty;
            switch (mSearchType)
            {
                case PickUpSearchType.TrackingNumber:
                    searchHintText = Resources.GetString(Resource.String.search_tracking_number);
                    break;
                case PickUpSearchType.Shipper_Customer_Name:
                    searchHintText = Resources.GetString(Resource.String.search_shipper_customer_name);
                    break;
            }
            return searchHintText;
        }
        /// <summary>
        /// Loads packages in three statuses and merges them; the lists are rebuilt on each call,
        /// which discards any earlier filter or search result.
        /// </summary>
        private void LoadData()
        {
            
            var toBePickedUpPackages = App.Container.Resolve<IInventoryManager>().GetAllPackagesFromInventory(((int)Entity.PackageStatusType.PendingInventory).ToString("D2"));
            var checkedInPackages = App.Container.Resolve<IInventoryManager>().GetAllPackagesFromInventory(((int)Entity.PackageStatusType.Checked).ToString("D2"));
            var notInInventoryPackages = App.Container.Resolve<IInventoryManager>().GetAllPackagesFromInventory(((int)Entity.PackageStatusType.NotInInventory).ToString("D2"));

            // Union drops entries that are equal under the Inventory type's equality, so a package
            // returned by two of the queries appears once.
            actualDataList = toBePickedUpPackages.Union(checkedInPackages).ToList().Union(notInInventoryPackages).ToList();
            // A second, separate list is built so that clearing and refilling filteredDataList
            // never changes actualDataList.
            filteredDataList = toBePickedUpPackages.Union(checkedInPackages).ToList().Union(notInInventoryPackages).ToList();
            // The adapter starts on the full list whatever the search mode is.
            adapter = new InventorySearchPackageAdapter(Activity, mInventoryPackagesRV, actualDataList);
            mInventoryPackagesRV.SetAdapter(adapter);
            UpdateContinueButtonState();

        }

        #region TextWatcher
        void Android.Text.ITextWatcher.AfterTextChanged(Android.Text.IEditable s)
        {
            // Filters locally only while the hint is the name-mode hint; in tracking mode typing
            // does nothing until the scan action runs the search.
            if (!string.IsNullOrEmpty(mSearchView.GetHint()) && mSearchView.GetHint().Equals(GetSearchHintText(PickUpSearchType.Shipper_Customer_Name)))
            {
                SearchInventory(s.ToString());
                UpdateContinueButtonState();
            }
        }

        void Android.Text.ITextWatcher.BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
            
        }

        void Android.Text.ITextWatcher.OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {

        }

        /// <summary>
        /// Enables Continue only when the list the mode relies on holds at least one checked
        /// package: the full list for name search, the results for tracking search. An empty or
        /// null list disables it.
        /// </summary>
        private void UpdateContinueButtonState()
        {
            if (((mSearchOptionType == PickUpSearchType.Shipper_Customer_Name && actualDataList != null && actualDataList.Count > 0) || (mSearchOptionType == PickUpSearchType.TrackingNumber && filteredDataList != null && filteredDataList.Count > 0)))
            {
                List<Entity.Inventory> list = new List<Entity.Inventory>();

                if(mSearchOptionType == PickUpSearchType.Shipper_Customer_Name)
                {
                    list = actualDataList;
                }
                else
                {
                    list = filteredDataList;
                }
                
                if (list != null && list.Any())
                {
                    if (list.Any(x => x.PackageStatus.Equals(((int)Entity.PackageStatusType.Checked).ToString("D2"))))
                    {
                        mContinueButton.Enabled = true;
                    }
                    else
                    {
                        mContinueButton.Enabled = false;
                    }
                }
                else
                {
                    mContinueButton.Enabled = false;
                }
            }
            else
            {
                mContinueButton.Enabled = false;
            }
        }

        /// <summary>
        /// Case-insensitive substring match on shipper or consignee name. Whitespace-only or empty
        /// text shows the full list again and leaves filteredDataList as it was.
        /// </summary>
        private void SearchInventory(string _searchingText)
        {
            if (!string.IsNullOrWhiteSpace(_searchingText))
            {
                // Both sides are upper-cased, so "smi" matches a consignee named "Smith".
                var searchResult = actualDataList.Where(x => x.ShipperName.ToUpper().Contains(_searchingText.ToUpper()) || x.ConsigneeName.ToUpper().Contains(_searchingText.ToUpper())).ToList();
                filteredDataList.Clear();
                filteredDataList.AddRange(searchResult);
                adapter.updateData(filteredDataList);
            }
            else
            {
                adapter.updateData(actualDataList);
            }
        }

        /// <summary>
        /// Runs a tracking-number search from the box text. It requires a network, validates the
        /// text unless the same text is already pending, then either asks for a carrier or searches
        /// directly.
        /// </summary>
        private void SearchPackagesByTrackingNoAsync()
        {
            var mNetworkManager = App.Container.Resolve<INetworkHelper>();
            // Without a network the user gets an alert, and neither validation nor search runs.
            if (!mNetworkManager.IsNetworkAvailable())
            {
                HandleAlertResponse(Resources.GetString(Resource.String.network_failure));
            }
            else
            {
                // The text is trimmed and upper-cased before comparing, so " ab12 " is treated as
                // "AB12".
                if(searchBarcode == null || searchBarcode.Code != mSearchView.GetText().Trim().ToUpper())
                {
                    // The barcode is validated from the box text only when no earlier validation
                    // of the same text is pending.
                    this.ValidateTrackNo(mSearchView.GetText().Trim().ToUpper());
                }

                if (searchBarcode != null)
                {
                    // Carrier is the first detected carrier when at least one exists; a null or
                    // empty carrier list leaves it null.
                    ScanDetails scanDetails = new ScanDetails
                    {
                        Barcode = searchBarcode,
                        Carrier = detectedCarriers?.Count() >= 1 ? detectedCarriers.FirstOrDefault() : null,
                        DetectedCarriers = detectedCarriers == null ? null : detectedCarriers
                    };

                    // An Eatn barcode with no detected carrier needs a carrier picked. A dialog
                    // targeted at this fragment opens, and the search resumes in OnActivityResult
                    // with the InventoryCarrier code.
                    if (searchBarcode.Type == BarcodeType.Eatn && scanDetails.Carrier == null)
                    {
                        AndroidX.Fragment.App.FragmentManager fragmentManager = Activity.SupportFragmentManager;
                        AndroidX.Fragment.App.FragmentTransaction transaction = fragmentManager.BeginTransaction();
                        InventoryCarrierDialogFragment dialog = InventoryCarrierDialogFragment.newInstance(scanDetails);
                        dialog.SetTargetFragment(this, (int)ScanRequestType.InventoryCarrier);
                        dialog.Show(transaction, "INVENTORY_CARRIER_DIALOG_FRAGMENT");

                        return;
                    }
                    else
                    {
                        SearchPackagesByPackageRefNum(scanDetails);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a progress dialog and runs the smart search on a background task with the barcode
        /// code, its type and the carrier. The continuation replaces the results list, shows a
        /// found or not-found alert and updates Continue. Nothing happens when scanDetails or its
        /// barcode is null.
        /// </summary>
        private void SearchPackagesByPackageRefNum(ScanDetails scanDetails)
        {
            var searchResult = new List<Entity.Inventory>();
            if (scanDetails != null && scanDetails.Barcode != null)
            {
                Activity.RunOnUiThread(() =>
                {
                    mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.device_loading_message));
                    mProgressDialog.Show();
                });

                var oSearchManager = App.Container.Resolve<ISearchManager>();
                // The continuation is not tied to the UI thread, so each view change below is
                // posted with RunOnUiThread.
                Task.Run(async () =>
                {
                    return await oSearchManager.PerformSmartSearchAsync(scanDetails.Barcode.Code, scanDetails.Barcode.Type, scanDetails.Carrier);
                }).ContinueWith(x =>
                {
                    // Result is read only after ruling out fault and cancellation, since reading
                    // Result of a faulted task throws. A fault, a cancellation or a null result
                    // all end in the not-found alert with the list left unchanged.
                    if (!x.IsFaulted && !x.IsCanceled && x.Result != null)
                    {
                        List<Inventory> result = x.Result;
                        searchResult.AddRange(result);
                        // The pending barcode is cleared only on a non-null result, so after a
                        // null result a search of the same text reuses that barcode without
                        // validating it again.
                        searchBarcode = null;
                        detectedCarriers = null;

                        Activity.RunOnUiThread(() =>
                        {
                            mProgressDialog.Dismiss();
                            // Results replace filteredDataList in place on the UI thread, just
                            // before updateData.
                            filteredDataList.Clear();
                            filteredDataList.AddRange(searchResult);
                            adapter.updateData(filteredDataList);
                            // An empty result still counts as a completed search: the list is
                            // emptied and the not-found alert shows.
                            if (searchResult.Count() > 0)
                            {
                                HandleAlertResponse(Resources.GetString(Resource.String.search_packages_found));
                            }
                            else
                            {
                                HandleAlertResponse(Resources.GetString(Resource.String.search_packages_not_found));
                            }
                            UpdateContinueButtonState();
                        });
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            mProgressDialog?.Dismiss();
                            HandleAlertResponse(Resources.GetString(Resource.String.search_packages_not_found));
                            UpdateContinueButtonState();
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Acts only when the result code is Result.FirstUser; any other result code, including
        /// Result.Ok, is ignored.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == (int)Result.FirstUser)
            {
                // The scanned code is only placed into the box; in tracking mode this does not
                // start the search, which runs from the search box's scan action.
                if (requestCode == (int)ScanRequestType.TrackingNumberSearch)
                {
                    string scanResult = data.GetStringExtra("SCAN_LIST") ?? string.Empty;
                    List<ScanDetails> scannedPackages = UtilityHelper.Deserialize<List<ScanDetails>>(scanResult);

                    // Only the first scanned item is used when several come back.
                    if (scannedPackages != null && scannedPackages.Any() && scannedPackages[0].Barcode != null)
                    {
                        mSearchView.SetText(scannedPackages[0].Barcode.Code);
                    }
                }
                else if (requestCode == (int)ScanRequestType.InventoryCarrier)
                {
                    // The carrier dialog sends the scan back with the carrier picked, and the
                    // search runs with it.
                    SearchPackagesByPackageRefNum(UtilityHelper.Deserialize<ScanDetails>(data.GetStringExtra("SCAN_ITEM") ?? string.Empty));
                }
            }
        }

        /// <summary>
        /// Tries InternationalAWBNo, then Tcn, then Eatn, and keeps the first type the validator
        /// accepts along with its carriers. For example, text valid as both Tcn and Eatn is kept as
        /// Tcn, so the carrier dialog does not open for it.
        /// </summary>
        private void ValidateTrackNo(string barcodeToCheck)
        {
            // Clearing both fields first means a failed validation leaves them null, which the
            // caller reads as an invalid barcode.
            searchBarcode = null;
            detectedCarriers = null;

            var barcodeTypes = new List<BarcodeType>() { BarcodeType.InternationalAWBNo, BarcodeType.Tcn, BarcodeType.Eatn };
            foreach (var type in barcodeTypes)
            {
                BarcodeValidationResp barcodeValidationResp = null;
                var bbase = new BarcodeBase(barcodeToCheck, ScanModule.Search, type);
                barcodeValidationResp = App.Container.Resolve<IBarcodeValidator>().ValidateByType(bbase, new List<ScanDetails>());
                if (barcodeValidationResp != null && barcodeValidationResp.IsValidBarcode)
                {
                    searchBarcode = bbase;
                    detectedCarriers = barcodeValidationResp.DetectedCarriers;
                    break;
                }
            }

            // The alert is posted to the UI thread, so it shows whichever thread calls this
            // method.
            if (searchBarcode == null)
            {
                Activity.RunOnUiThread(() =>
                {
                    HandleAlertResponse(Resources.GetString(Resource.String.invalid_barcode));
                });
            }
        }

        /// <summary>
        /// Wired as the search box's scan action in OnResume.
        /// </summary>
        private void MSearch_Click(object sender, EventArgs e)
        {
            SearchPackagesByTrackingNoAsync();
        }
        
        #endregion

        /// <summary>
        /// Passes this fragment's root view to the base overload.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }

        /// <summary>
        /// Hides the keyboard on pause; the null check covers a pause that happens before the view
        /// is created.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            if(mContentView != null)
            {
                HideKeyboard(mContentView);
            }
        }

        /// <summary>
        /// Removes the global layout listener added in OnCreateView. API 16 and later use
        /// RemoveOnGlobalLayoutListener; earlier versions use the older
        /// RemoveGlobalOnLayoutListener name.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();

            if ((int)Android.OS.Build.VERSION.SdkInt >= (int)BuildVersionCodes.JellyBean)
            {
                mContentView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            }
            else
            {
                mContentView.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);
            }
        }
    }
}
