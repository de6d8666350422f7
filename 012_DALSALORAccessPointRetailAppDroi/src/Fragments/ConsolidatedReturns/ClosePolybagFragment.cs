/*
 * Runs a three-tab screen for choosing returns packages to close into a polybag. A ViewPager with
 * ReturnManagementTabPageAdapter supplies one child fragment per tab, and mSelectedTab holds the
 * index whose package list is active. Scanned or typed barcodes go through SetBarcode to the
 * adapter for that tab, and Close and Ship is re-enabled from that tab's selected count after each
 * change. Close and Ship passes the selected RMA numbers, the tab text and a tab code to the next
 * screen, while Reprint sends stored label data as a decoded image or as raw label text. Tabs and
 * adapter are built on the UI thread from OnResume, and until then mPagerAdapter is null.
 */
using Android.OS;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using System;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using Android.Text;
using Android.Util;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Utils;
using System.Linq;
using Android.Content;
using Google.Android.Material.Tabs;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Android.Graphics;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    public class ClosePolybagFragment : BaseFragment, TabLayout.IOnTabSelectedListener
    {
        /// <summary>
        /// Inflated once and kept, so later OnCreateView calls return the same view and the click
        /// and text handlers below are attached only once.
        /// </summary>
        View rootView;
        public TabLayout tabLayout;
        ViewPager mViewPager;
        ReturnManagementTabPageAdapter mPagerAdapter;

        private CustomButton btnCloseAndShip;
        private CustomButton btnRePrint;
        private EditText txtPackageRefNumber;
        private ImageButton btn_clear_package_number;
        TextView txtToastMessage;
        /// <summary>
        /// Index of the tab whose package list is active; it starts at 0, so the first tab is
        /// active at first. SetBarcode, Close and Ship and GetClosePolybageList all read it, and
        /// while a tab-change confirmation is open it still holds the old tab.
        /// </summary>
        int mSelectedTab;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (rootView == null)
            {
                rootView = inflater.Inflate(Resource.Layout.fragment_close_polybag_tabs_view, container, false);
                SetTextForSyncTimer(rootView);
                tabLayout = rootView.FindViewById<TabLayout>(Resource.Id.card_type_tab_layout);
                txtToastMessage = rootView.FindViewById<TextView>(Resource.Id.txtToastMessage);
                mViewPager = rootView.FindViewById<ViewPager>(Resource.Id.fragmentViewPager);
                txtPackageRefNumber = rootView.FindViewById<EditText>(Resource.Id.package_ref_number_text_edit);
                txtPackageRefNumber.TextChanged += TxtPackageRefNumber_TextChanged;

                btn_clear_package_number = rootView.FindViewById<ImageButton>(Resource.Id.btn_clear_package_number);
                btn_clear_package_number.Click += (s, e) => { txtPackageRefNumber.Text = ""; };

                btnCloseAndShip = rootView.FindViewById<CustomButton>(Resource.Id.btn_close_and_ship);
                btnCloseAndShip.Click += BtnCloseAndShip_Click;

                btnRePrint = rootView.FindViewById<CustomButton>(Resource.Id.btn_reprint);
                btnRePrint.Click += BtnRePrint_Click;

                // Zebra and Belretia devices use the hardware scanner and key-in instead of the
                // floating scan button, so the layout fills the full width.
                if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                    TakeAction.EnableScanButton(true);
                else
                {
                    TakeAction.EnableKeyInButton(true);
                    TakeAction.FabButtonVisibility(ViewStates.Gone);

                    var paramNext = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    paramNext.RightMargin = 0;
                    rootView.FindViewById<LinearLayout>(Resource.Id.RMF_Layout).LayoutParameters = paramNext;

                    TakeAction.EnableScannerDevice();
                }
            }

            // Runs on every view creation, not only the first, so Reprint reflects whatever print
            // data is stored each time the view is shown; blank data leaves it disabled.
            var closePolys = TakeAction.GetClosePolyBagPrintData();
            btnRePrint.Enabled =(closePolys.Trim().Length > 0);

            return rootView;
        }

        /// <summary>
        /// Posts to the UI thread so it can be called from another thread. It restyles the
        /// in-layout text view each time and hands it, with the message and a value of 300, to
        /// CustomToastMessageHelper.
        /// </summary>
        public void Show_ToastMessage(string message)
        {
            Activity.RunOnUiThread(() =>
            {
                txtToastMessage.SetBackgroundColor(Android.Graphics.Color.ParseColor("#01b59a"));

                txtToastMessage.SetTextColor(Android.Graphics.Color.ParseColor("#ffffff"));
                txtToastMessage.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);

                txtToastMessage.SetPadding(10, 10, 10, 10);
                new CustomToastMessageHelper().ShowToastMesssage(txtToastMessage, message, 300);


            });

        }
        /// <summary>
        /// Reads the stored label data again and picks the print path from the access point's label
        /// format: PNG data is treated as base64 image data, EPL or ZPL data is sent as label text,
        /// and any other format prints nothing. Exceptions are logged and not rethrown.
        /// </summary>
        private void BtnRePrint_Click(object sender, EventArgs e)
        {
            try
            {
                var printData = TakeAction.GetClosePolyBagPrintData();
                if (printData != null)
                {
                    if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.PNG))
                    {
                        GenerateGIFPNGAndPrint(printData);
                    }
                    else if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.EPL) || Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.ZPL))
                    {
                        PrintZPLEPLLabelOnline(printData);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ClosePolybagFragment-> BtnRePrint_Click error: " + ex.InnerException);
            }
        }

        /// <summary>
        /// Called on every scan and on any move to another tab, so Reprint applies to a stored
        /// label only until the next such action.
        /// </summary>
        private void Disable_RePrint()
        {
            btnRePrint.Enabled = false;
            TakeAction.SetClosePolyBagPrintData(string.Empty);
        }

        private void GenerateGIFPNGAndPrint(string pngBase64String)
        {
            try
            {
                // Decodes with default flags, and the bitmap decode is waited on synchronously; a
                // null bitmap makes PrintCode return without printing.
                byte[] bytes = Android.Util.Base64.Decode(pngBase64String, Android.Util.Base64Flags.Default);
                Bitmap bitmap = BitmapFactory.DecodeByteArrayAsync(bytes, 0, bytes.Length).Result;
              
                PrintCode(bitmap);
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ClosePolybagFragment-> GenerateGIFPNGAndPrint error: " + ex.InnerException);
            }
        }


        private void PrintZPLEPLLabelOnline(string labelString)
        {
            // Empty or null text prints nothing; otherwise the single label string goes in a list
            // to the base Print with its own job name and false as the last argument.
            if (string.IsNullOrEmpty(labelString))
            {
                return;
            }
            var strings = new List<string>();
            strings.Add(labelString);
            this.Print(Activity, "ClosePolybagFrgamentZPLEPLPrint", strings, false);
        }
        /// <summary>
        /// Wraps the one bitmap in a list for the base Print overload that takes bitmaps; a null
        /// bitmap prints nothing.
        /// </summary>
        private void PrintCode(Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return;
            }
            var stream = new List<Bitmap>();
            if (stream != null)
            {
                stream.Add(bitmap);
                this.Print(Activity, "ClosePlolyBagPrint", stream);
            }
        }

        /// <summary>
        /// Returns the adapter's list for mSelectedTab only, so callers see packages of the active
        /// tab.
        /// </summary>
        public List<ClosePolybagPackage> GetClosePolybageList()
        {
            return mPagerAdapter.GetClosePolybagList(mSelectedTab);
        }
        /// <summary>
        /// Clears reprint data before anything else, even for a blank barcode, and a blank or
        /// whitespace barcode returns 0 without reaching the adapter. Any nonzero adapter result
        /// becomes 1 and empties the input box; for example, an adapter result of 2 returns 1. A
        /// result of 0 leaves the typed text in place.
        /// </summary>
        public int SetBarcode(string barcode, bool showToastMsg, bool isKeyIn = false)
        {
            Disable_RePrint();

            int result = 0;
            if(barcode.Trim().Length == 0)
            {
                return result;
            }
            result = mPagerAdapter.SetPackageNumber(barcode, mSelectedTab, showToastMsg, isKeyIn);
            if (result != 0)
            {
                // Clearing the text raises TextChanged again; if the box still has focus, that
                // call reaches SetBarcode with an empty string and returns 0 at once.
                txtPackageRefNumber.Text = "";
                HideKeyboard(txtPackageRefNumber);
                result = 1;
            }
            SetCloseAndShipEnable();
            return result;
        }
        public void SetCloseAndShipEnable()
        {
            // Enabled only while the active tab's fragment reports at least one selected package;
            // mPagerAdapter must already exist.
            btnCloseAndShip.Enabled = mPagerAdapter.GetTabFragment(mSelectedTab).SelectedPackagesCount() > 0;
        }
        private void TxtPackageRefNumber_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Only edits made while the box has focus count, so programmatic changes while
            // unfocused are ignored. Every keystroke is tried as a complete barcode, with toast
            // messages on and the key-in flag set.
            if (!txtPackageRefNumber.IsFocused)
                return;
            SetBarcode(txtPackageRefNumber.Text, true, true);

            // The clear button shows only while the box holds non-blank text.
            if (txtPackageRefNumber.Text.Trim().Length == 0)
            {
                btn_clear_package_number.Visibility = ViewStates.Invisible;
            }
            else
            {
                btn_clear_package_number.Visibility = ViewStates.Visible;
            }

        }
        private void BtnCloseAndShip_Click(object sender, EventArgs e)
        {
            // Only packages marked selected in the active tab are passed on; with none selected
            // the click does nothing.
            var selectedRMAList = new List<string>();
            foreach (var poly in GetClosePolybageList())
            {
                if (poly.IsSelected)
                {
                    selectedRMAList.Add(poly.RMANumber);
                }
            }
            if (selectedRMAList.Count > 0)
            {
                string denoteBy = "";
                // Codes follow the tab order built in PopulateTabLayout: 0, 1 and 2 match the TTS,
                // TTA_SORT and TTA_SOFT tabs, and any other index sends an empty code.
                switch (mSelectedTab)
                {
                    case 0:
                        denoteBy = "TTS";
                        break;
                    case 1:
                        denoteBy = "TTA_SORT";
                        break;
                    case 2:
                        denoteBy = "TTA_SOFT";
                        break;
                }
                // The tab text passed on is the displayed text, so it carries the count suffix
                // from SetTabText, such as the tag name followed by " (2/5)".
                TakeAction.NavigateToReturnManagementBagDetails(tabLayout.GetTabAt(mSelectedTab).Text, selectedRMAList, denoteBy);
            }
        }
        /// <summary>
        /// Keeps mSelectedTab in step when the current tab is tapped again or selected while
        /// already selected.
        /// </summary>
        public void OnTabReselected(TabLayout.Tab tab)
        {
            mSelectedTab = tab.Position;
        }
        /// <summary>
        /// Leaving a tab drops the reprint data at once, before any confirmation. If the tab being
        /// left has selected packages, a dialog asks first, and mSelectedTab keeps the old index
        /// until Yes is chosen.
        /// </summary>
        public void OnTabSelected(TabLayout.Tab tab)
        {
            if (tab.Position != mSelectedTab)
            {
                Disable_RePrint();
            }
            if (mPagerAdapter != null &&
                mPagerAdapter.GetTabFragment(mSelectedTab) != null &&
                mPagerAdapter.GetTabFragment(mSelectedTab).SelectedPackagesCount() > 0 &&
                tab.Position != mSelectedTab)
            {
                var mAlertDlg = new CustomAlertDialog(Activity);
                mAlertDlg.SetupTitle(Activity.Resources.GetString(Resource.String.msg_change_tab_title));
                mAlertDlg.SetupMessage(Activity.Resources.GetString(Resource.String.msg_change_tab_body));
                // Yes unchecks the old tab's packages and only then moves mSelectedTab, so Close
                // and Ship is recomputed from the new tab's selection.
                mAlertDlg.SetupPositiveButton(Activity.Resources.GetString(Resource.String.yes), (senderAlerts, argmntss) =>
                {
                    mAlertDlg.Dismiss();
                    mPagerAdapter.GetTabFragment(mSelectedTab).UncheckedAllPackages();
                    TakeAction.SetClosePolyBagPrintData("");
                    mSelectedTab = tab.Position;

                    Activity.RunOnUiThread(() => {
                        tab.Select();
                        mViewPager.SetCurrentItem(tab.Position, true);
                        SetCloseAndShipEnable();
                    });
                });
                // No reselects the old tab, which calls back into OnTabSelected with a position
                // equal to mSelectedTab; the else branch then runs, so no second dialog appears.
                mAlertDlg.SetupNegativeButton(Activity.Resources.GetString(Resource.String.no), (senderAlerts, argmntss) =>
                {
                    mAlertDlg.Dismiss();
                    Activity.RunOnUiThread(() => {
                        TabLayout.Tab tabElement = tabLayout.GetTabAt(mSelectedTab);
                        tabElement.Select();
                        mViewPager.SetCurrentItem(tabElement.Position, true);
                        SetCloseAndShipEnable();
                    }); 
                });
                mAlertDlg.Create();
                mAlertDlg.SetAllCaps(false);
                mAlertDlg.Show();
            }
            else
            {
                // With nothing selected to lose, or on the same tab, the index moves straight away
                // and the pager follows.
                mSelectedTab = tab.Position;
                Activity.RunOnUiThread(() =>
                {
                    tab.Select();
                    mViewPager.SetCurrentItem(tab.Position, true);
                    SetCloseAndShipEnable();
                });
            }

        }
        public void OnTabUnselected(TabLayout.Tab tab)
        {
        }
        private void PopulateTabLayout()
        {
            // Runs on the UI thread and is skipped once the fragment is no longer visible, added
            // or attached to an activity. Tabs, adapter and listeners are built only while the tab
            // layout is empty, so a later resume reuses them and only pages back to mSelectedTab.
            Activity.RunOnUiThread(() =>
                {
                    if (this != null && Activity != null && rootView != null && IsVisible && IsAdded)
                    {
                        if (tabLayout.TabCount == 0)
                        {
                            RemoveAll(); //Remove all tabs / Clear the view pager
                            // Tags hold the base names, and the tabs get no text here; SetTabText
                            // later builds the visible text from these tags.
                            tabLayout.AddTab(tabLayout.NewTab().SetTag(Resources.GetString(Resource.String.TTS)));
                            tabLayout.AddTab(tabLayout.NewTab().SetTag(Resources.GetString(Resource.String.TTA_SORT)));
                            tabLayout.AddTab(tabLayout.NewTab().SetTag(Resources.GetString(Resource.String.TTA_SOFT)));

                            tabLayout.TabGravity = TabLayout.GravityFill;
                            mPagerAdapter = new ReturnManagementTabPageAdapter(this, ChildFragmentManager);
                            mViewPager.Adapter = mPagerAdapter;
                            // The page listener selects the matching tab when the pager is swiped,
                            // so swipes also reach OnTabSelected, where the confirmation happens.
                            mViewPager.AddOnPageChangeListener(new TabLayout.TabLayoutOnPageChangeListener(tabLayout));
                            tabLayout.SetOnTabSelectedListener(this);

                            var tab = tabLayout.GetTabAt(mSelectedTab);
                            tab.Select();
                        }
                        SelectTab(mSelectedTab);
                    }
                });
        }

        /// <summary>
        /// Appends the selected and total counts to the tab's tag text; counts 2 and 5 give the tag
        /// followed by " (2/5)". The index must refer to an existing tab.
        /// </summary>
        public void SetTabText(int tabIndex, int selectedPackages, int totalPackages)
        {
            string tabOriginalText = "";
            TabLayout.Tab tabElement = tabLayout.GetTabAt(tabIndex);
            tabOriginalText = tabElement.Tag.ToString();
            tabElement.SetText(tabOriginalText + " (" + selectedPackages + "/" + totalPackages + ")");
        }
        /// <summary>
        /// Remove all tabs
        /// </summary>
        public void RemoveAll()
        {
            // PopulateTabLayout calls this just before adding fresh tabs and attaching a new
            // adapter to the emptied pager.
            tabLayout.RemoveAllTabs();
            mViewPager.RemoveAllViewsInLayout();
            mViewPager.RemoveAllViews();
            mViewPager.Adapter = null;
        }

        /// <summary>
        /// Select the given tab
        /// </summary>
        /// <param name="pageIndex">Page index value</param>
        private void SelectTab(int pageIndex)
        {
            // Moves the tab indicator and pages the pager with animation; mSelectedTab is not
            // changed here.
            tabLayout.SetScrollPosition(pageIndex, 0f, true);
            mViewPager.SetCurrentItem(pageIndex, true);
        }
        public override void OnResume()
        {
            base.OnResume();
            // Tabs are built only if the fragment is visible and added at this point; otherwise
            // this resume leaves them unbuilt.
            if (this != null && IsVisible && IsAdded)
            {
                PopulateTabLayout();
            }
        }

        /// <summary>
        /// Set Text For Sync Timer
        /// </summary>
        /// <param name="contentView">Content View</param>
        public void SetTextForSyncTimer(View contentView)
        {
            // In demo mode the label shows the demo title in red; otherwise it shows the localised
            // prefix and the next refresh time, or nothing when no time is available. Sizes are
            // dimensions in pixels divided by screen density and passed as sp, so 36 px at density
            // 3 gives 12.
            TextView txtNextSyncTime;
            if (App.IsDemoRunning)
            {
                txtNextSyncTime =(TextView)contentView.FindViewById(Resource.Id.txt_ts_refresh_time);
                txtNextSyncTime.Text = GetString(Resource.String.misc_txt_demo_title);
                txtNextSyncTime.SetTextColor(Android.Graphics.Color.Red);
                txtNextSyncTime.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.wrapping_d_i_sync_time_demo) / Resources.DisplayMetrics.Density);
            }
            else
            {
                txtNextSyncTime = (TextView)contentView.FindViewById(Resource.Id.txt_ts_refresh_time);
                if (txtNextSyncTime != null)
                {
                    txtNextSyncTime.Text = Utility.GetNextRefreshTime() != string.Empty ? string.Format(Resources.GetString(Resource.String.sd_wt_refresh_items_time) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
                    txtNextSyncTime.SetTextColor(new Color(Activity.GetColor(Resource.Color.promise_time_text_sync_default)));
                    txtNextSyncTime.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.wrapping_d_i_sync_time) / Resources.DisplayMetrics.Density);
                }
            }
        }
    }
}
