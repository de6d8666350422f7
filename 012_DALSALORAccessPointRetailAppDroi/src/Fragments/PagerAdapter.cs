using AndroidX.Fragment.App;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// The inventory screen's tabs, in the order InventoryFragment adds them: packages arrived,
    /// ready for the consignee, ready for the carrier.
    /// </summary>
    public class PagerAdapter : FragmentStatePagerAdapter
    {
        private readonly int mNumOfTabs;

        public PagerAdapter(FragmentManager fragmentManager, int numOfTabs) : base(fragmentManager)
        {
            mNumOfTabs = numOfTabs;
        }

        public override int Count => mNumOfTabs;

        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    return new InventoryInboundFragment();
                case 1:
                    return new InventoryAvailableFragment();
                default:
                    return new InventoryOutboundFragment();
            }
        }
    }
}
