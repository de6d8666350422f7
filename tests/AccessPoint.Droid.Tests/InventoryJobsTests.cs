using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xunit;
using R = DALSALOR.AccessPoint.RetailApp.Droid.Resource;

namespace AccessPoint.Droid.Tests
{
    /// <summary>
    /// The inventory screen's jobs in training mode, where training mode opens: the search by
    /// tracking number and the screen's scan button; the Pickup screen's search by tracking number.
    /// </summary>
    public partial class TrainingModeJobTests
    {
        // The search option's scanner takes the code into the search box, and the search lists
        // that package alone.
        static void SearchListsOnly(string option, string code, int searchBox, int list, int rowNumber)
        {
            Scan(option, false, code);
            Assert.Equal(code, ((CustomSearchEditText)Shown(searchBox)).GetText());
            Tap(Application.Context.GetString(R.String.search_button));
            var rows = (ViewGroup)Shown(list);
            Assert.True(AccessPointHost.Until(() => rows.ChildCount == 1));
            Assert.Equal(code, ((TextView)rows.GetChildAt(0).FindViewById(rowNumber)).Text);
        }

        [Fact]
        public void InventoryCarrierDialog_TwoMadeOneAfterTheOther_EachShowsItsOwnPackage()
        {
            StartTraining();
            try
            {
                // The search screens make the dialog this way; a code they accept always comes
                // with its carrier, so no search opens it here. Both are made before either shows.
                var codes = new[] { "1ZTRN0010300401003", "1ZTRN0010300103004" };
                var dialogs = codes.Select(c => InventoryCarrierDialogFragment.newInstance(new ScanDetails { Barcode = new BarcodeBase(c, ScanModule.Search, BarcodeType.Eatn) })).ToList();
                dialogs.ForEach(d => d.Show(Home.SupportFragmentManager, "INVENTORY_CARRIER_DIALOG_FRAGMENT"));
                Run(300);
                Assert.Equal(codes, dialogs.Select(d => ((TextView)d.View.FindViewById(R.Id.barcodeNumber)).Text));
                dialogs.ForEach(d => d.Dismiss());
                Run(300);
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void InventorySearch_TrackingNumberOption_ScansTheNumberIntoTheSearch()
        {
            StartTraining();
            try
            {
                Tap("searchFilterButton", "search_filter_button_id");
                SearchListsOnly("tracking_num_radioId", "1ZTRN0010300401003", R.Id.inventory_search_text_id, R.Id.inventory_packages_listview_id, R.Id.textview_trackingnumber);
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void InventorySearch_NameFilterShowingNoCheckedInPackage_ContinueOpensTheScanner()
        {
            StartTraining();
            try
            {
                Tap("searchFilterButton");
                // The filter shows only the inbound package, not checked in yet; Continue is
                // enabled by the packages checked in, and goes on to scan them.
                Assert.True(ActivityHost.Type("inventory_search_text_id", "Inbound"));
                Assert.Equal(1, ((ViewGroup)Shown(R.Id.inventory_packages_listview_id)).ChildCount);
                Tap("continue_button_id");
                Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is ScanActivity));
                ActivityHost.Back();
                Assert.True(AccessPointHost.Until(() => ActivityHost.CurrentActivity is HomeActivity));
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void Inventory_ScanButton_ListsTheScannedPackages()
        {
            StartTraining();
            try
            {
                Scan("mainScanFlottingButton", true, "1Z999AA10123456784", "1Z999AA10123456793");
                Assert.Equal("2", Text(R.Id.tvLoadBadgeCount));
                Assert.Equal(2, ((ViewGroup)Shown(R.Id.rvLoadList)).ChildCount);
            }
            finally
            {
                SignOut();
            }
        }

        [Fact]
        public void PickupSearch_TrackingNumber_ListsThatPackage()
        {
            StartTraining();
            try
            {
                Drawer("nav_pickup");
                Tap("searchfilterbutton");
                // Of the packages waiting for their consignee, the search lists that one alone.
                SearchListsOnly("rbtnTrackingNumber", "1ZTRN0010300103004", R.Id.pickup_search_edit_text, R.Id.pickupRecyclerView, R.Id.textViewPackageID);
            }
            finally
            {
                SignOut();
            }
        }
    }
}
