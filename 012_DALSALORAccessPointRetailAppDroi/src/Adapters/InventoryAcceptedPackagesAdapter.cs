/*
 * Feeds an expandable list with accepted-package inventory grouped under header strings. Each
 * header in listDataHeader is a key into listDataChild, whose list supplies that group's rows.
 * Group rows show the header title, and only the first group also shows how many children it has.
 * Child rows show tracking number, consignee, first address line and, when the access point
 * enables it, a shelf location. A click on a child row comes back to this adapter, which uses the
 * group and child positions stored in the row's tag to look up the Inventory and passes it to the
 * IListAction given at construction.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Java.Lang;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    public class InventoryAcceptedPackagesAdapter : BaseExpandableListAdapter, View.IOnClickListener
    {
        private Context mContext;
        /// <summary>
        /// Read once in the constructor; IsShelfLocationEnabled is checked on every child bind, so
        /// a change made after construction is not picked up.
        /// </summary>
        private APDetails objAPDetails;

        /// <summary>
        /// Headers and children must agree: every header needs an entry in listDataChild, or
        /// GetChildrenCount and GetChildInventory throw KeyNotFoundException.
        /// </summary>
        private List<string> listDataHeader = new List<string>();
        private Dictionary<string, List<Inventory>> listDataChild = new Dictionary<string, List<Inventory>>();

        IListAction mListAction;
        #region Constructor
        public InventoryAcceptedPackagesAdapter(Context _context,
                                       List<string> _listDataHeader,
                                       Dictionary<string, List<Inventory>> _listChildData,
                                      IListAction _list_click_action)
        {
            // The caller's collections are kept by reference, not copied, so later edits to them
            // show up whenever the list redraws.
            listDataChild = _listChildData;
            listDataHeader = _listDataHeader;
            mContext = _context;
            objAPDetails = Utility.GetAccessPointDetails();
            mListAction = _list_click_action;
        }
        #endregion

        #region Override Methods
        public override int GroupCount => listDataHeader.Count;

        public override bool HasStableIds => false;

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // Throws for a group position outside the header list or a header with no dictionary
            // entry.
            return listDataChild[listDataHeader[groupPosition]].Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild,
                                            View convertView, ViewGroup parent)
        {
            // A new holder on every bind means a recycled row's tag always carries the positions
            // of the item it now shows, not the item it showed before.
            ViewHolderItem viewHolder = new ViewHolderItem();

            viewHolder.GroupPosition = groupPosition;
            viewHolder.ChildPosition = childPosition;

            // The lookup runs before any view work, so an out-of-range child position throws here.
            var childInventory = GetChildInventory(groupPosition, childPosition);

            if (convertView == null)
            {
                convertView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.inventoryaccepted_package_list_item, null);
            }

            var textviewTrackingNumber = (TextView)(convertView.FindViewById(Resource.Id.textview_trackingnumber));
            var textviewConsigneeName = (TextView)(convertView.FindViewById(Resource.Id.textview_consignee_name));
            var textviewAddress = (TextView)(convertView.FindViewById(Resource.Id.textview_address));
            var textviewShelfLocation = (TextView)(convertView.FindViewById(Resource.Id.textview_shelf_location));
            var imageViewNavigator = (ImageView)(convertView.FindViewById(Resource.Id.imageview_navigator));

            var layout = convertView.FindViewById<LinearLayout>(Resource.Id.layout);
            // Tag and listener are set again on every bind, including reused views, so a click
            // always resolves to the positions from the latest bind.
            layout.Tag = viewHolder;
            layout.SetOnClickListener(this);

            // When the list holds a null entry at this position, none of the fields below are
            // written.
            if (childInventory != null)
            {
                var trackingNumber = childInventory.TrackNo != null ? childInventory.TrackNo : string.Empty;
                textviewConsigneeName.Text = childInventory.ConsigneeName != null ? childInventory.ConsigneeName : string.Empty;

                // Tracking numbers show as links except on SOLMETOR store devices, where they are plain
                // text.
                if (!string.IsNullOrEmpty(trackingNumber) && !DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsZalneRiaDevice)
                {
                    // The helper returns HTML link markup; Html.FromHtml turns it into styled
                    // text, and LinkMovementMethod lets the user tap the link inside the TextView.
                    string trackingNumberHyperLink = UtilityHelper.GetTrackingNumberHyperLinkText(trackingNumber);
                    textviewTrackingNumber.TextFormatted = Html.FromHtml(trackingNumberHyperLink);
                    textviewTrackingNumber.SetLinkTextColor(Android.Graphics.Color.LightSeaGreen);
                    textviewTrackingNumber.MovementMethod = LinkMovementMethod.Instance;
                }
                else
                {
                    textviewTrackingNumber.Text = childInventory.TrackNo != null ? childInventory.TrackNo : string.Empty;
                }

                textviewAddress.Text = (!string.IsNullOrEmpty(childInventory.AddressLine1)) ? childInventory.AddressLine1 : string.Empty;

                // Stays empty when shelf locations are disabled, which clears the field. When
                // enabled, ShelfLocation "A3" becomes the shelf_location resource text, a space,
                // then "A3". An empty value shows the unknown resource text instead.
                string strShelfLocation = "";
                if (objAPDetails.IsShelfLocationEnabled)
                {
                    if (string.IsNullOrEmpty(childInventory.ShelfLocation))
                    {
                        strShelfLocation = mContext.Resources.GetString(Resource.String.unknown);
                    }
                    else
                    {
                        strShelfLocation = mContext.Resources.GetString(Resource.String.shelf_location) + " " + childInventory.ShelfLocation;
                    }
                }

                textviewShelfLocation.Text = strShelfLocation;
                imageViewNavigator.Visibility = ViewStates.Visible;
            }
            return convertView;
        }


        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return listDataHeader[groupPosition];
        }


        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            // GetGroup wraps the header string as a Java object; this cast unwraps it back to a
            // .NET string.
            string headerTitle = (string)GetGroup(groupPosition);

            if (convertView == null)
                convertView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.inventoryaccepted_package_list_header, null);

            TextView textViewListHeaderTitle = (TextView)(convertView.FindViewById(Resource.Id.expandedListItem));
            var textViewCountTitle = (TextView)(convertView.FindViewById(Resource.Id.textview_number_count));

            textViewListHeaderTitle.Text = headerTitle;

            // Example: with three groups, only group 0 shows its child count. Invisible, not Gone,
            // keeps the count's space in groups 1 and 2 so header layouts stay the same width.
            if (groupPosition == 0)
            {
                textViewCountTitle.Text = GetChildrenCount(groupPosition).ToString();
                textViewCountTitle.Visibility = ViewStates.Visible;
            }
            else
            {
                textViewCountTitle.Visibility = ViewStates.Invisible;
            }

            return convertView;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }
        #endregion

        #region Public Methods
        public Inventory GetChildInventory(int groupPosition, int childPosition)
        {
            // Both indexes are used directly, so either one out of range throws.
            return listDataChild[listDataHeader[groupPosition]][childPosition];
        }
        #endregion

        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag only holds Java objects.
        /// </summary>
        class ViewHolderItem : Java.Lang.Object
        {
            public int GroupPosition { get; set; }
            public int ChildPosition { get; set; }
        }
        #region OnClick Handlers
        void View.IOnClickListener.OnClick(View v)
        {
            switch (v.Id)
            {
                // Only the row layout is handled; clicks from any other view id are ignored.
                case Resource.Id.layout:

                    var layout = (LinearLayout)v;
                    ViewHolderItem viewHolder = (ViewHolderItem)layout.Tag;
                    var inventoryData = GetChildInventory(viewHolder.GroupPosition, viewHolder.ChildPosition);

                    // The listener gets the Inventory along with both positions, so it can act on
                    // the item or locate it in the grouped data.
                    mListAction.ItemClickAction(inventoryData, viewHolder.GroupPosition, viewHolder.ChildPosition);

                    break;
            }
        }
        #endregion
    }
}
