/*
 * Lists a fixed set of four void types and records the user's pick in the shared ProcessData.
 * OnResume chooses between the scan and key-in buttons, fetches ProcessData, and rebuilds the
 * list, highlighting the previously chosen type or else the first. When nothing is selected yet,
 * the first type becomes the default and is saved back through TakeAction. Each tap on the list
 * writes the chosen type into ProcessData the same way, and the scanned-package screen reads it
 * from there for its title.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class VoidScanSelectionFragment : BaseFragment
    {
        View mContentView;
        /// <summary>
        /// Hidden in OnCreateView, but OnResume still writes the localized name of the chosen type
        /// into it.
        /// </summary>
        EditText mVoidTypeSpinner;
        ProcessData mProcessData;
        int mSelectedVoidTypePosition;
        List<MetaDataProvider> mVoidTypes;
        LinearLayout mVoidTypeBlock, mPackageDetailsBlock, mPackageSubmitMsgBlock, mVoidActionButtonBlock;
        RecyclerView mVoidTypeListRV;
        VoidTypeListAdapter adapter;
        TextView mTitleTextView;
        /// <summary>
        /// Index of the highlighted list row. -1 means none; it is set from the stored selection,
        /// from the default 0, or from a tap.
        /// </summary>
        private int _selectedItemPosition = -1;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // Same layout as the scanned-package screen with the opposite visibility: only the
            // void-type block is shown.
            mContentView = inflater.Inflate(Resource.Layout.void_package_layout, container, false);

            mVoidTypeSpinner = mContentView.FindViewById<EditText>(Resource.Id.void_type_spinner);
            mVoidTypeSpinner.Visibility = ViewStates.Gone;
            mTitleTextView = mContentView.FindViewById<TextView>(Resource.Id.title_text_view);

            mVoidTypeBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.voidTypeBlock);
            mPackageDetailsBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.voidpackage_details_block);
            mPackageSubmitMsgBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.voidpackageSubmitMsgBlock);
            mVoidActionButtonBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.voidActionButtonBlock);

            mVoidTypeBlock.Visibility = ViewStates.Visible;
            mPackageDetailsBlock.Visibility = ViewStates.Invisible;
            mPackageSubmitMsgBlock.Visibility = ViewStates.Invisible;
            mVoidActionButtonBlock.Visibility = ViewStates.Invisible;

            mVoidTypeListRV = mContentView.FindViewById<RecyclerView>(Resource.Id.return_type_list_rv);
            DALSALOR.AccessPoint.RetailApp.Droid.Utils.RecyclerViewLinearLayoutManager layoutManager = new DALSALOR.AccessPoint.RetailApp.Droid.Utils.RecyclerViewLinearLayoutManager(Activity);
            layoutManager.Orientation = AndroidX.RecyclerView.Widget.LinearLayoutManager.Vertical;
            mVoidTypeListRV.SetLayoutManager(layoutManager);

            return mContentView;
        }


        public override void OnResume()
        {
            base.OnResume();

            // Pop is not required here, unlike on the scanned-package screen, which sets it to
            // true.
            TakeAction.SetPopIsRequired(false);
            // Devices that are neither Zebra nor Belretia get the scan button, and the others get
            // the key-in button.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
            {
                TakeAction.EnableScanButton(true);
            }
            else
            {
                TakeAction.EnableKeyInButton(true);
            }
            SetTextForSyncTimer(mContentView);

            mProcessData = TakeAction.GetProcessData();

            // The placeholder is removed, so the title carries no type name until one is chosen.
            mTitleTextView.Text = Context.Resources.GetString(Resource.String.title_void_scan_package).Replace("{VOID_SCAN_TYPE}", string.Empty);

            //Load void type dropdown
            LoadVoidTypeList();

            //Set default selected value for Void Package Type as Cancel Drop Off
            if (mProcessData?.mSelectedMetaDataProvider != null)
            {
                mVoidTypeSpinner.Text = UtilityHelper.GetLocalizedVoidScanType(mProcessData.mSelectedMetaDataProvider.Code);
            }
            else
            {
                // GetProcessData must not return null. LoadVoidTypeList already dereferences
                // mProcessData, so the ?. above only separates "no selection yet" from a stored
                // one. Index 0 exists because the list was just rebuilt.
                mVoidTypeSpinner.Text = UtilityHelper.GetLocalizedVoidScanType(mVoidTypes[0].Code);
                //Initialise the MetaData object
                mProcessData.mSelectedMetaDataProvider = mVoidTypes[0];
                TakeAction.SetProcessData(mProcessData);
            }

            // Asks Android to rebuild the options menu for this screen.
            Activity.InvalidateOptionsMenu();
        }

        private void LoadVoidTypeList()
        {
            //Load void type dropdown
            mVoidTypes = new List<MetaDataProvider>();
            // Rebuilt on every resume with a new adapter. Each entry gets a fixed id from 1 to 4
            // and its own code.
            mVoidTypes.Add(new MetaDataProvider(1, (int)MetaDataProviderType.VOIDSCAN, "5D", "Cancel Drop Off"));
            mVoidTypes.Add(new MetaDataProvider(2, (int)MetaDataProviderType.VOIDSCAN, "8I", "Cancel Pickup"));
            mVoidTypes.Add(new MetaDataProvider(3, (int)MetaDataProviderType.VOIDSCAN, "8J", "Cancel Refusal"));
            mVoidTypes.Add(new MetaDataProvider(4, (int)MetaDataProviderType.VOIDSCAN, "VOID_RMA", "Void RMA"));

            if (mVoidTypes != null && mVoidTypes.Count > 0)
            {
                adapter = new VoidTypeListAdapter(mVoidTypes);
                mVoidTypeListRV.SetAdapter(adapter);
                // The click handler is attached to each newly created adapter.
                adapter.ItemClick += VoidType_ItemClick;

                if (mProcessData.mSelectedMetaDataProvider != null)
                {
                    // Matches the stored selection by Value. If no entry matches, the result is -1
                    // and no row is highlighted.
                    _selectedItemPosition = mVoidTypes.FindIndex(x => x.Value == mProcessData.mSelectedMetaDataProvider.Value);
                }
                else
                {
                    _selectedItemPosition = 0;
                }

                if (_selectedItemPosition != -1)
                {
                    adapter.setSelectedItem(_selectedItemPosition);
                }
            }
        }

        private void VoidType_ItemClick(object sender, int pos)
        {
            // The adapter's selected item is used rather than pos. If it is null, the first type
            // is stored instead and _selectedItemPosition keeps its old value.
            MetaDataProvider provider = adapter.GetSelectedItem();

            if (provider != null)
            {
                mProcessData.mSelectedMetaDataProvider = provider;
                TakeAction.SetProcessData(mProcessData);
                _selectedItemPosition = pos;
            }
            else
            {
                mProcessData.mSelectedMetaDataProvider = mVoidTypes[0];
                TakeAction.SetProcessData(mProcessData);
            }
        }

        public override void RefreshSyncTime()
        {
            // Delegates to the base overload with this fragment's inflated view.
            RefreshSyncTime(mContentView);
        }
    }
}
