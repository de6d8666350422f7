/*
 * Shows stored inventory packages in an expandable list with an "Available" group and, only when
 * invalid items exist, an "Invalid" group, both read from the shared process data's inventory
 * dictionary. On resume, a background task reads the two lists, and a continuation builds the
 * header list and the header-to-items map, creates the adapter and binds it on the UI thread,
 * expanding either the remembered group or the first one. A click on a row turns the Inventory
 * into a single ScanDetails, saves it with the clicked group index in the process data, and then
 * navigates to the carrier view. The saved group index is read back on resume so the same group
 * can reopen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// InventoryAvailableFragment
    /// </summary> 
    /// <seealso cref="DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base.BaseFragment" />
    /// <seealso cref="DALSALOR.AccessPoint.RetailApp.Droid.Interfaces.IListAction" />
    public class InventoryAvailableFragment : BaseFragment, IListAction
    {
        #region Private Variables
        View mContentView;
        LinearLayout mButtonBlock;
        ExpandableListView mExpListView;
        /// <summary>
        /// Header order fixes the group positions, and each header's text is the key for its child
        /// list in listDataChild.
        /// </summary>
        List<string> _listDataHeader;
        Dictionary<string, List<Inventory>> listDataChild;
        InventoryAcceptedPackagesAdapter mListAdapter;
        /// <summary>
        /// Group positions: Available is always 0, and Invalid is 1 only when that group was added.
        /// </summary>
        const int MACCEPTEDHEADEREXPANDER = 0;
        const int MINVALIDHEADEREXPANDER = 1;
        ProcessData mProcessData;
        /// <summary>
        /// -1 means no group has been chosen; otherwise it holds the index of the group to expand
        /// after binding.
        /// </summary>
        private int _selectedGroupHeader = -1;
        #endregion Private Variables

        #region Override Methods
        /// <summary>
        /// Called when [create].
        /// </summary>
        /// <param name="savedInstanceState">State of the saved instance.</param>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Called when [create view].
        /// </summary>
        /// <param name="inflater">The inflater.</param>
        /// <param name="container">The container.</param>
        /// <param name="savedInstanceState">State of the saved instance.</param>
        /// <returns></returns>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.frgment_inventory_display_details, container, false);
            mButtonBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.block_buttons);
            // The button block in the shared layout is hidden because this screen has no actions.
            mButtonBlock.Visibility = ViewStates.Gone;
            mExpListView = mContentView.FindViewById<ExpandableListView>(Resource.Id.lvExp);
            DisplayMetrics displaymetrics = new DisplayMetrics();
            Activity.WindowManager.DefaultDisplay.GetMetrics(displaymetrics);
            int width = displaymetrics.WidthPixels;
            // Puts the expand indicator near the right edge; for example, width 1080 at density 2
            // gives bounds 1080-70=1010 to 1080-10=1070.
            mExpListView.SetIndicatorBoundsRelative(width - GetDipsFromPixel(35), width - GetDipsFromPixel(5));
            return mContentView;
        }

        /// <summary>
        /// Called when [resume].
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            // Data is loaded only while the fragment is attached and shown.
            if (IsAdded && IsVisible)
            {
                LoadAvailableData();
            }

            // Restores the group index that ItemClickAction saved before it navigated away.
            mProcessData = TakeAction.GetProcessData();
            if (mProcessData != null)
            {
                _selectedGroupHeader = mProcessData.MInventoryAcceptedListGroupHeader;
            }
        }

        #endregion Override Methods

        #region Action Methods
        /// <summary>
        /// Loads the available data.
        /// </summary>
        private void LoadAvailableData()
        {
            List<Inventory> mReadyforConsigneeList = new List<Inventory>();
            List<Inventory> mInvalidList = new List<Inventory>();
            try
            {
                // A key that is missing leaves the empty list created above, so the continuation
                // always has a list variable to work with.
                Task.Factory.StartNew(() =>
                {
                    if (TakeAction.GetProcessData().mInventoryList.ContainsKey(DALSALOR.AccessPoint.RetailApp.Droid.Utils.InventoryDataType.ReadyforConsignee.ToString()))
                    {
                        mReadyforConsigneeList = TakeAction.GetProcessData().mInventoryList[DALSALOR.AccessPoint.RetailApp.Droid.Utils.InventoryDataType.ReadyforConsignee.ToString()];
                    }
                    if (TakeAction.GetProcessData().mInventoryList.ContainsKey(DALSALOR.AccessPoint.RetailApp.Droid.Utils.InventoryDataType.Invalid.ToString()))
                    {
                        mInvalidList = TakeAction.GetProcessData().mInventoryList[DALSALOR.AccessPoint.RetailApp.Droid.Utils.InventoryDataType.Invalid.ToString()];
                    }
                }).ContinueWith(t =>
                {
                    // A null stored under a key is swapped for an empty list so the adapter never
                    // receives null children.
                    mReadyforConsigneeList = mReadyforConsigneeList == null ? new List<Inventory>() : mReadyforConsigneeList;
                    mInvalidList = mInvalidList == null ? new List<Inventory>() : mInvalidList;
                    _listDataHeader = new List<string>();
                    _listDataHeader.Add(Application.Context.Resources.GetString(Resource.String.Available));
                    listDataChild = new Dictionary<string, List<Inventory>>();
                    // The Available group is always added, even when its list is empty.
                    listDataChild.Add(_listDataHeader[MACCEPTEDHEADEREXPANDER], mReadyforConsigneeList);
                    // Invalid is added only when it has items, so the adapter has one or two
                    // groups.
                    if (mInvalidList != null && mInvalidList.Any())
                    {
                        _listDataHeader.Add(Application.Context.Resources.GetString(Resource.String.Invalid));
                        listDataChild.Add(_listDataHeader[MINVALIDHEADEREXPANDER], mInvalidList);
                    }
                    mListAdapter = new InventoryAcceptedPackagesAdapter(Activity, _listDataHeader, listDataChild, this);
                    // The fragment may have been detached or hidden while the task ran, so its
                    // state is checked again before touching views.
                    if (this != null && Activity != null && mContentView != null && IsVisible && IsAdded)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            mExpListView.SetAdapter(mListAdapter);
                            // The range check covers a saved index that no longer exists; for
                            // example, a saved 1 with no invalid items gives GroupCount 1, so
                            // group 0 is expanded instead.
                            if (_selectedGroupHeader != -1 && _selectedGroupHeader < mListAdapter.GroupCount)
                            {
                                mExpListView.ExpandGroup(_selectedGroupHeader);
                            }
                            else
                            {
                                mExpListView.ExpandGroup(MACCEPTEDHEADEREXPANDER);
                            }
                        });
                    }
                });
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, e, "LoadAvailableData Failed in ScannedPackagesInfoFragment Failed");
            }
        }
        /// <summary>
        /// Multiplies by the display density and adds 0.5 before truncating, which rounds to the
        /// nearest whole pixel; for example, 35 at density 1.5 gives 52.5+0.5=53.
        /// </summary>
        private int GetDipsFromPixel(float pixels)
        {
            // Get the screen's density scale
            float scale = Resources.DisplayMetrics.Density;
            // Convert the dps to pixels, based on density scale
            return (int)(pixels * scale + 0.5f);
        }
        #endregion Action Methods

        #region Interface Members
        /// <summary>
        /// Items the click action.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="_group">The group.</param>
        /// <param name="_child">The child.</param>
        public void ItemClickAction(object data, int _group, int _child)
        {
            // The 'as' cast yields null when data is not an Inventory.
            Inventory inventory = data as Inventory;
            // Copies the package fields into a new scan record stamped with the current time, with
            // a barcode built from the tracking number and marked Manual.
            ScanDetails scannedPackage = new ScanDetails
            {
                ScanTime = Utility.GetCurrentDateTime(),
                ScanType = inventory.ScanTypeCode,
                Carrier = inventory.Carrier,
                ShipperName = inventory.ShipperName,
                Barcode = new BarcodeBase(inventory.TrackNo, ScanModule.Inventory, BarcodeType.Manual, null),
                ShelfLocation = inventory.ShelfLocation,
                ConsigneeName = inventory.ConsigneeName,
                PackageType = inventory.PackageType,
                PackageStatus = inventory.PackageStatus,
                CustomerAddress = inventory.ClaimentAddressLines,
                SpecialInstruction = inventory.AdditionalInstructions
            };
            // Without process data the click does nothing, so nothing is stored and there is no
            // navigation.
            var processData = TakeAction.GetProcessData();
            if (processData != null)
            {
                _selectedGroupHeader = _group;
                // Saved so that OnResume can reopen this group after returning from the carrier
                // view.
                processData.MInventoryAcceptedListGroupHeader = _selectedGroupHeader;
                // Any earlier selection is replaced by a list holding only this package.
                processData.mSelectedItem = new List<ScanDetails> { scannedPackage };

                // The flag is set before SetProcessData so the stored data carries it.
                processData.IsFromInventory = true;
                TakeAction.SetProcessData(processData);

                // Navigation comes last, after the process data has been stored, so the carrier
                // view finds the selected package.
                TakeAction.NavigateToView(EFragmentIdentifier.InventoryCarrier, "");
            }
        }
        #endregion Interface Members
    }
}
