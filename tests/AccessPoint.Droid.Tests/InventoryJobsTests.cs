using Android.App;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using Xunit;
using R = DALSALOR.AccessPoint.RetailApp.Droid.Resource;

namespace AccessPoint.Droid.Tests
{
    /// <summary>
    /// The inventory screen's jobs in training mode, where training mode opens: the search by
    /// tracking number and the screen's scan button.
    /// </summary>
    public partial class TrainingModeJobTests
    {
        [Fact]
        public void InventorySearch_TrackingNumberOption_ScansTheNumberIntoTheSearch()
        {
            StartTraining();
            try
            {
                Tap("searchFilterButton", "search_filter_button_id");
                Scan("tracking_num_radioId", false, "1ZTRN0010300401003");
                Assert.Equal("1ZTRN0010300401003", ((CustomSearchEditText)Shown(R.Id.inventory_search_text_id)).GetText());
                // The search lists that package alone.
                Tap(Application.Context.GetString(R.String.search_button));
                var list = (ViewGroup)Shown(R.Id.inventory_packages_listview_id);
                Assert.True(AccessPointHost.Until(() => list.ChildCount == 1));
                Assert.Equal("1ZTRN0010300401003", ((TextView)list.GetChildAt(0).FindViewById(R.Id.textview_trackingnumber)).Text);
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
    }
}
