/*
 * Builds one tappable text row per item, showing the carton id and display time, inside the
 * dialog's list layout; every call to InitializeAdapter clears that layout and rebuilds it. A tap
 * marks its item as selected and passes the position and carton id to the action given to the
 * constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The closed cartons whose labels can be printed again; a tap on one hands its carton id to
    /// the fragment.
    /// </summary>
    public class ReprintLabelsListDialog : Dialog
    {
        readonly IReprintAdapterAction mAction;
        readonly List<ReprintPackageData> mItems;
        readonly LinearLayout mList;

        public ReprintLabelsListDialog(Context context, IReprintAdapterAction action, List<ReprintPackageData> items) : base(context)
        {
            mAction = action;
            // Null becomes an empty list so InitializeAdapter can always count it; otherwise the
            // caller's own list is kept, and the overload below clears and refills that same
            // instance.
            mItems = items ?? new List<ReprintPackageData>();
            SetContentView(Resource.Layout.custom_reprint_list_dialog);
            mList = FindViewById<LinearLayout>(Resource.Id.reprintList);
            FindViewById<Button>(Resource.Id.reprintClose).Click += (s, e) => Dismiss();
        }

        public void InitializeAdapter(List<ReprintPackageData> items, IReprintAdapterAction action)
        {
            // Copied before Clear, because the new items may be the very list held in mItems, and
            // clearing it first would empty both.
            var copy = items?.ToList() ?? new List<ReprintPackageData>();
            mItems.Clear();
            mItems.AddRange(copy);
            InitializeAdapter();
        }

        public void InitializeAdapter()
        {
            mList.RemoveAllViews();
            for (int i = 0; i < mItems.Count; i++)
            {
                // Captured per row so each click handler uses its own index.
                int position = i;
                var row = new TextView(Context) { Text = mItems[i].CartonId + " " + mItems[i].DisplayDateTime };
                row.Click += (s, e) =>
                {
                    // This class sets the flag here and never clears it, so an item tapped earlier
                    // stays marked.
                    mItems[position].IsItemSelected = true;
                    mAction.OnClickedItemToReprint(position, mItems[position].CartonId);
                };
                mList.AddView(row);
            }
        }

        public virtual void Create() => InitializeAdapter();
    }
}
