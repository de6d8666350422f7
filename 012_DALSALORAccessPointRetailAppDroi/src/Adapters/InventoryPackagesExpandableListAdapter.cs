using System.Collections.Generic;
using System.Linq;
using Android.Content;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    /// <summary>
    /// The outbound inventory groups (ready for pickup by the carrier, drop-offs to void): the
    /// expandable list of the available inventory, with the checked packages of a group.
    /// </summary>
    public class InventoryPackagesExpandableListAdapter : InventoryAcceptedPackagesAdapter
    {
        private readonly Dictionary<string, List<Inventory>> mGroups;

        public InventoryPackagesExpandableListAdapter(Context context, List<string> listDataHeader, Dictionary<string, List<Inventory>> listChildData, IListAction listClickAction)
            : base(context, listDataHeader, listChildData, listClickAction)
        {
            mGroups = listChildData;
        }

        public List<Inventory> getSelectedItems(string groupHeader)
        {
            return mGroups != null && mGroups.TryGetValue(groupHeader, out var packages)
                ? packages.Where(package => package.IsSelected).ToList()
                : new List<Inventory>();
        }
    }
}
