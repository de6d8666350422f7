using Android.App;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using Xunit;
using R = DALSALOR.AccessPoint.RetailApp.Droid.Resource;

namespace AccessPoint.Droid.Tests
{
    /// <summary>
    /// The Pickup screen's search by tracking number in training mode.
    /// </summary>
    public partial class TrainingModeJobTests
    {
        [Fact]
        public void PickupSearch_TrackingNumber_ListsThatPackage()
        {
            StartTraining();
            try
            {
                Drawer("nav_pickup");
                Tap("searchfilterbutton");
                Scan("rbtnTrackingNumber", false, "1ZTRN0010300103004");
                Assert.Equal("1ZTRN0010300103004", ((CustomSearchEditText)Shown(R.Id.pickup_search_edit_text)).GetText());
                // Of the packages waiting for their consignee, the search lists that one alone.
                Tap(Application.Context.GetString(R.String.search_button));
                var list = (ViewGroup)Shown(R.Id.pickupRecyclerView);
                Assert.True(AccessPointHost.Until(() => list.ChildCount == 1));
                Assert.Equal("1ZTRN0010300103004", ((TextView)list.GetChildAt(0).FindViewById(R.Id.textViewPackageID)).Text);
            }
            finally
            {
                SignOut();
            }
        }
    }
}
