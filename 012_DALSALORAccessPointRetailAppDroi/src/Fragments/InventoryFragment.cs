/*
 * Shows the packages held in inventory as a three-tab pager, with a search field that opens a
 * separate search view. On each resume it resets the search type in the shared process data and
 * clears the tabs. If the fragment is visible and added, it then loads five package lists on a
 * background task and stores them in the process data under their InventoryDataType names. Back on
 * the UI thread it builds the tabs with counts, attaches a PagerAdapter sized to the tab count and
 * selects a tab. Selecting a tab also switches the scan or key-in button through TakeAction.
 */
namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using AndroidX.Fragment.App;
    using AndroidX.ViewPager.Widget;
    using Google.Android.Material.Tabs;
    using Microsoft.Practices.Unity;
    using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
    using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
    using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
    using DALSALOR.AccessPoint.RetailApp.Droid.Models;
    using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using DALSALOR.AccessPoint.RetailApp.Interface;
    using DALSALOR.AccessPoint.RetailApp.Utils;

    public class InventoryFragment : BaseFragment, TabLayout.IOnTabSelectedListener
    {
        private TabLayout tabLayout;

        private ViewPager mViewPager;

        private PagerAdapter mPagerAdapter;

        private CustomSearchEditText mSearchView;

        private FragmentManager fm;

        private ProcessData mProcessData;

        private LinearLayout mButtonLayout;

        private View mContentView;

        private PickUpSearchType mSearchOptionType = PickUpSearchType.Shipper_Customer_Name;

        private ImageView mSearchFilterButton;

        private CustomSearchOptionsAlert mSearchOptions;

        private CustomButton mReadyforDALSALORButton;

        private CustomButton mVoidDropOffButton;

        /// <summary>
        /// Zero-based index, so this is the third tab: the one labelled ready for DALSALOR in the
        /// order PopulateTabViews adds them (inbound, ready for consignee, ready for DALSALOR).
        /// </summary>
        private const int OUTBOUND_TAB_POS = 2;

        /// <summary>
        /// Starts at 0 (the inbound tab) and is updated by OnTabSelected and OnTabReselected.
        /// RemoveAll does not reset it, so repopulating reselects the tab the user last had.
        /// </summary>
        private int mSelectedTab;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnResume()
        {
            base.OnResume();
            // The process data is read, given the default search type and written back, so other
            // screens see the reset.
            TakeAction.SetPopIsRequired(false);
            TakeAction.EnableScanButton(false);
            mProcessData = TakeAction.GetProcessData();
            mProcessData.mSelectedPickUpSearchType = PickUpSearchType.Shipper_Customer_Name;
            TakeAction.SetProcessData(mProcessData);

            mSearchOptionType = mProcessData.mSelectedPickUpSearchType;
            // GetSearchHintText reads Resources, so this needs the fragment attached and
            // mSearchView already found in OnCreateView.
            mSearchView.SetHint(GetSearchHintText(mSearchOptionType));

            SetTextForSyncTimer(mContentView);

            // Remove all the tabs before populating them.
            RemoveAll();
            // Tabs are only rebuilt when the fragment is visible and added. Otherwise they stay
            // empty after RemoveAll until a later resume.
            if (this is not null && this.IsVisible && this.IsAdded)
            {
                this.PopulateTabViews();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_inventory, container, false);
            tabLayout = mContentView.FindViewById<TabLayout>(Resource.Id.tabLayout);
            mViewPager = mContentView.FindViewById<ViewPager>(Resource.Id.viewpager);
            mSearchView = mContentView.FindViewById<CustomSearchEditText>(Resource.Id.searchEditText);
            mSearchView.SetClickAction(MSearchButton_Click);
            mSearchView.ClickEnabled(false);
            mVoidDropOffButton = mContentView.FindViewById<CustomButton>(Resource.Id.voidDropOffButton);
            mReadyforDALSALORButton = mContentView.FindViewById<CustomButton>(Resource.Id.readyForDALSALORButton);
            mButtonLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.buttonLayout);
            mSearchFilterButton = mContentView.FindViewById<ImageView>(Resource.Id.searchFilterButton);
            mSearchFilterButton.Click += new EventHandler(MSearchButton_Click);

            return mContentView;
        }

        /// <summary>
        /// Loads the lists off the UI thread and builds the tabs in the continuation. An exception
        /// from a fetch is rethrown by GetResult in the continuation, surfaces through await and is
        /// logged as fatal in the catch.
        /// </summary>
        private async void PopulateTabViews()
        {
            Task task = null;
            Dictionary<string, List<Inventory>> mInventoryData = new Dictionary<string, List<Inventory>>();
            List<Inventory> mInboundList = new List<Inventory>();
            List<Inventory> mReadyforDALSALORList = new List<Inventory>();
            List<Inventory> mReadyforConsigneeList = new List<Inventory>();
            List<Inventory> mDropOffList = new List<Inventory>();
            List<Inventory> mInvalidList = new List<Inventory>();

            try
            {
                task = Task.Factory.StartNew(() =>
                {
                    // Each status is passed as a two-digit string: 1.ToString("D2") gives "01" and
                    // 8 gives "08". The manager is resolved afresh for each call.
                    mInboundList = Resolver.Resolve<IInventoryManager>().GetAllPackagesFromInventory(1.ToString("D2"));
                    mReadyforDALSALORList = Resolver.Resolve<IInventoryManager>().GetAllPackagesFromInventory(2.ToString("D2"));
                    mReadyforConsigneeList = Resolver.Resolve<IInventoryManager>().GetAllPackagesFromInventory(3.ToString("D2"));
                    mDropOffList = Resolver.Resolve<IInventoryManager>().GetAllPackagesFromInventory(8.ToString("D2"));
                    mInvalidList = Resolver.Resolve<IInventoryManager>().GetAllPackagesFromInventory(9.ToString("D2"));
                }).ContinueWith(t =>
                {
                    t.GetAwaiter().GetResult();
                    // Null results are replaced with empty lists, so the counts and dictionary
                    // entries below are never null.
                    mInboundList = mInboundList == null ? new List<Inventory>() : mInboundList;
                    var mSyncedReadyforDALSALOR = mReadyforDALSALORList == null ? new List<Inventory>() : mReadyforDALSALORList.FindAll(x => x.SyncStatus); 
                    mReadyforDALSALORList = mSyncedReadyforDALSALOR == null ? new List<Inventory>() : mSyncedReadyforDALSALOR.ToList();
                    mReadyforConsigneeList = mReadyforConsigneeList == null ? new List<Inventory>() : mReadyforConsigneeList;
                    mDropOffList = mDropOffList == null ? new List<Inventory>() : mDropOffList;
                    mInvalidList = mInvalidList == null ? new List<Inventory>() : mInvalidList;

                    // A new dictionary is built on every call, so Add meets no earlier keys. It
                    // replaces the whole inventory map that the tab pages read, including the
                    // invalid list, which gets no tab of its own.
                    mInventoryData.Add(InventoryDataType.Inbound.ToString(), mInboundList);
                    mInventoryData.Add(InventoryDataType.ReadyforDALSALOR.ToString(), mReadyforDALSALORList);
                    mInventoryData.Add(InventoryDataType.ReadyforConsignee.ToString(), mReadyforConsigneeList);
                    mInventoryData.Add(InventoryDataType.DropOff.ToString(), mDropOffList);
                    mInventoryData.Add(InventoryDataType.Invalid.ToString(), mInvalidList);

                    // Store the updated inventory list.
                    if (mProcessData != null)
                    {
                        mProcessData.mInventoryList = mInventoryData;
                    }

                    if (this.TakeAction != null)
                    {
                        TakeAction.SetProcessData(mProcessData);
                    }

                    // The continuation runs off the UI thread, so all view work is posted here.
                    Activity.RunOnUiThread(() =>
                    {
                        // Checked again because the fragment may have been detached or hidden
                        // while the lists were loading.
                        if (this is not null && this.Activity is not null && mContentView is not null && this.IsVisible && this.IsAdded)
                        {
                            // The third label sums the synced ready-for-DALSALOR items and the
                            // drop-off items. For example, 2 + 3 shows "… 5".
                            if (tabLayout.TabCount == 0) // skip if tabs are already populated
                            {
                                tabLayout.AddTab(tabLayout.NewTab().SetText(this.Resources.GetString(Resource.String.inbound) + " " + mInboundList.Count));
                                tabLayout.AddTab(tabLayout.NewTab().SetText(this.Resources.GetString(Resource.String.ready_for_consignee) + " " + mReadyforConsigneeList.Count));
                                tabLayout.AddTab(tabLayout.NewTab().SetText(this.Resources.GetString(Resource.String.ready_for_dalsalor) + " " + (mReadyforDALSALORList.Count + mDropOffList.Count)));
                            }

                            tabLayout.TabGravity = TabLayout.GravityFill;
                            // The adapter is sized to the tab count, so the pager has one page per
                            // tab. It is recreated because RemoveAll set the adapter to null.
                            mPagerAdapter = new PagerAdapter(ChildFragmentManager, tabLayout.TabCount);
                            mViewPager.Adapter = mPagerAdapter;

                            // Keeps the tab indicator in step when the user swipes between pages.
                            mViewPager.AddOnPageChangeListener(new TabLayout.TabLayoutOnPageChangeListener(tabLayout));

                            // The listener is set before tab.Select below, so that selection runs
                            // OnTabSelected and sets the scan button state.
                            tabLayout.SetOnTabSelectedListener(this);
                            // When the process data asks for inventory action, the
                            // ready-for-DALSALOR tab is forced over the remembered tab.
                            if (mProcessData != null && mProcessData.IsInventoryActionRequired == true)
                            {
                                // Outbound tab is on third position.
                                mSelectedTab = OUTBOUND_TAB_POS;
                            }

                            // tab.Select fires OnTabSelected. SelectTab then moves the tab strip
                            // scroll and the pager to the same index.
                            TabLayout.Tab tab = tabLayout.GetTabAt(mSelectedTab);
                            tab.Select();
                            SelectTab(mSelectedTab);

                            if (this.TakeAction != null)
                            {
                                this.TakeAction.SetProcessData(mProcessData);
                            }
                        }
                    });
                });

                await task;
            }
            catch (Exception ex)
            {
                Resolver.Resolve<ILogger>().Log(LogLevel.FATAL, ex, "PopulateTabViews Exception in InventoryFragment");
            }
        }

        public void OnTabReselected(TabLayout.Tab tab)
        {
            mSelectedTab = tab.Position;
        }

        /// <summary>
        /// Records the position first, so a later repopulate returns to this tab.
        /// </summary>
        public void OnTabSelected(TabLayout.Tab tab)
        {
            mSelectedTab = tab.Position;
            // Selecting the outbound tab turns on scanning on devices that are neither Zebra nor
            // Belretia, and manual key-in on those that are; any other tab turns scanning off.
            Activity.RunOnUiThread(() =>
            {
                tab.Select();
                if (tab.Position == OUTBOUND_TAB_POS)
                {
                    if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                    {
                        TakeAction.EnableScanButton(true);
                    }
                    else
                    {
                        TakeAction.EnableKeyInButton(true);
                    }
                }
                else
                {
                    TakeAction.EnableScanButton(false);
                }
                
                // Moves the pager to match a tapped tab, with smooth scrolling.
                mViewPager.SetCurrentItem(tab.Position, true);
            });
        }

        public void OnTabUnselected(TabLayout.Tab tab)
        {
        }

        private void MSearchButton_Click(object sender, EventArgs e)
        {
            TakeAction.NavigateToView(EFragmentIdentifier.InventorySearch, "");
        }

        /// <summary>
        /// Maps the two radio ids to search types and updates the hint. Any other id leaves the
        /// type unchanged, but it is still saved and the options dialog is still dismissed.
        /// </summary>
        private void MSearchTypeGroup_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            switch (e.CheckedId)
            {
                case Resource.Id.searchOptionPackage:
                    mSearchOptionType = PickUpSearchType.TrackingNumber;
                    mSearchView.SetHint(GetSearchHintText(mSearchOptionType));
                    break;
                case Resource.Id.searchOptionCustomerName:
                    mSearchOptionType = PickUpSearchType.Shipper_Customer_Name;
                    mSearchView.SetHint(GetSearchHintText(mSearchOptionType));
                    break;
            }

            //Save the selection and close the option menu
            mProcessData.mSelectedPickUpSearchType = mSearchOptionType;
            TakeAction.SetProcessData(mProcessData);
            mSearchOptions.Dismiss();
        }

        /// <summary>
        /// Returns an empty string for any search type other than the two handled.
        /// </summary>
        private string GetSearchHintText(PickUpSearchType mSearchType)
        {
            string searchHint = string.Empty;
            switch (mSearchType)
            {
                case PickUpSearchType.TrackingNumber:
                    searchHint = this.Resources.GetString(Resource.String.search_hint_inventory_track_no);
                    break;
                case PickUpSearchType.Shipper_Customer_Name:
                    searchHint = this.Resources.GetString(Resource.String.search_hint_filter_shipper_or_customer_name);
                    break;
            }

            return searchHint;
        }

        /// <summary>
        /// Clearing the tabs makes the TabCount == 0 check in PopulateTabViews add fresh labelled
        /// tabs. The adapter is dropped so the pager holds no pages from the previous load.
        /// </summary>
        public void RemoveAll()
        {
            tabLayout.RemoveAllTabs();
            mViewPager.RemoveAllViewsInLayout();
            mViewPager.RemoveAllViews();
            mViewPager.Adapter = null;
        }

        private void SelectTab(int pageIndex)
        {
            // Puts the tab strip indicator on the page index with no offset, and changes the
            // selection to match.
            tabLayout.SetScrollPosition(pageIndex, 0f, true);
            mViewPager.SetCurrentItem(pageIndex, true);
        }

        /// <summary>
        /// Updates the sync time label and then reruns OnResume, which resets the search type and
        /// reloads every inventory list and tab.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
            this.OnResume();
        }
    }
}
