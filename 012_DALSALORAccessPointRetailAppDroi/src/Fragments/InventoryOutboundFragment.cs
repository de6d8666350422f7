/*
 * Shows outbound inventory as a two-group expandable list: a ready list and a drop-off list, both
 * read from the shared process data under InventoryDataType names. The adapter holds which rows
 * are ticked. OnPause copies those ticks into the process data and OnResume copies them back, so
 * LoadOutboundData can re-tick matching rows by tracking number and reopen the group the user had
 * open. The two buttons read the current ticks and show an alert if the selection is empty or
 * spans both groups; otherwise they hand the chosen list to the process data and navigate. Row
 * taps come back through ItemClickAction, which stores one ScanDetails and the open group index
 * before opening the carrier detail view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;

using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Utility = DALSALOR.AccessPoint.RetailApp.Utils.Utility;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
	/// <summary>
	/// Inventory Outbound Fragment
	/// </summary>
	public class InventoryOutboundFragment : BaseFragment, IListAction
    {
        #region Private Fields
        private View mContentView;
        private ExpandableListView mExpListView;
        /// <summary>
        /// Built anew on every LoadOutboundData and holding the live tick state, it stays null
        /// until the first load completes.
        /// </summary>
        private InventoryPackagesExpandableListAdapter listAdapter;
        private List<string> listDataHeader;
        private Button mVoidDropOffBtn;
        private Button mReadyForDalsalorBtn;
        /// <summary>
        /// Child lists keyed by the header display strings; the adapter's getSelectedItems is
        /// queried with the same strings.
        /// </summary>
        private Dictionary<string, List<Inventory>> listDataChild;
        private List<Inventory> mSelectedReadyForDALSALORItems = new List<Inventory>();
        private List<Inventory> mSelectedVoidDropOffItems = new List<Inventory>();
        /// <summary>
        /// Group positions follow the order headers are added: the ready list first (0), the
        /// drop-off list second (1).
        /// </summary>
        private const int MREADYFORUPSHEADEREXPANDER = 0;
        private const int MVOIDDROPOFFHEADEREXPANDER = 1;
        /// <summary>
        /// Button action codes, numbered the opposite way from the group positions above (drop-off
        /// 0, ready 1), so the two pairs are not interchangeable.
        /// </summary>
        private const int MDROPPOFFCONST = 0;
        private const int MREADYFORUPSCONST = 1;
        /// <summary>
        /// Sentinel meaning no group header was saved; compared against _selectedGroupHeader.
        /// </summary>
        private const int MINVALIDHEADER = -1;
        private ProcessData mProcessData;
        /// <summary>
        /// Group index that ItemClickAction saves into process data and OnResume reads back; -1
        /// means none saved.
        /// </summary>
        private int _selectedGroupHeader = -1;
        /// <summary>
        /// Last expanded group, which the GroupExpand handler collapses when a different group
        /// opens.
        /// </summary>
        private int previousGroup = -1;

        #endregion

        #region Overriden Methods

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.inventory_outboundfragment, container, false);
            mExpListView = mContentView.FindViewById<ExpandableListView>(Resource.Id.expandableListView);
            mVoidDropOffBtn = mContentView.FindViewById<Button>(Resource.Id.voidDropOffBtn);
            mReadyForDalsalorBtn = mContentView.FindViewById<Button>(Resource.Id.readyForDalsalorBtn);
            // The group indicator sits at the right edge: on a 1080 px wide screen at density 2
            // its bounds are 1080-70=1010 to 1080-10=1070.
            var metrics = new Android.Util.DisplayMetrics();
            Activity.WindowManager.DefaultDisplay.GetMetrics(metrics);
            int width = metrics.WidthPixels;
            mExpListView.SetIndicatorBoundsRelative(width - GetDipsFromPixel(35), width - GetDipsFromPixel(5));
            SetClickEvents();
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Selections and the saved group come from process data before loading, because
            // LoadOutboundData uses these fields to re-tick rows and pick the group to expand.
            mProcessData = TakeAction.GetProcessData();
            if (mProcessData != null)
            {
                mSelectedVoidDropOffItems = mProcessData.SelectedVoidDropOffOUtBoundItemsList;
                mSelectedReadyForDALSALORItems = mProcessData.SelectedReturnToDALSALOROutboundItemsList;
                _selectedGroupHeader = mProcessData.MInventoryOutBoundListGroupHeader;
            }

            // Loading only happens while the fragment is attached and shown, since the load
            // touches Activity and the list view.
            if (IsVisible && IsAdded)
            {
                LoadOutboundData();
            }
        }

        public override void OnPause()
        {
            // The adapter exists only after a load, so saving is skipped until there is tick state
            // to read.
            if (listAdapter != null)
            {
                FetchSelectedValues();
                mProcessData.SelectedVoidDropOffOUtBoundItemsList = mSelectedVoidDropOffItems;
                mProcessData.SelectedReturnToDALSALOROutboundItemsList = mSelectedReadyForDALSALORItems;
            }

            base.OnPause();
        }
        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Converts a dp value to pixels by scaling with display density and rounding via +0.5 then
        /// truncation: 35 at density 1.5 gives 52.5+0.5=53.
        /// </summary>
        public int GetDipsFromPixel(float pixels)
        {
            // Get the screen's density scale
            float scale = Resources.DisplayMetrics.Density;
            // Convert the dps to pixels, based on density scale
            return (int)(pixels * scale + 0.5f);
        }
        #endregion

        #region Event Subscription

        /// <summary>
        /// Set the click events once group is expanded
        /// </summary>
        private void SetClickEvents()
        {
            // Handlers are attached to the views inflated in this OnCreateView call.
            mVoidDropOffBtn.Click += MVoidDropOffBtn_Click;
            mReadyForDalsalorBtn.Click += MReadyForDalsalorBtn_Click;
            // Listview child click event
            mExpListView.ChildClick += (sender, e) =>
            {
                Toast.MakeText(Activity, "child clicked", ToastLength.Short).Show();
            };
            // Listview group expanded listener  
            mExpListView.GroupExpand += (sender, e) =>
            {
                // Collapsing the previously opened group keeps at most one group expanded;
                // re-expanding the same group leaves it open.
                if (e.GroupPosition != previousGroup)
                {
                    mExpListView.CollapseGroup(previousGroup);
                }
                previousGroup = e.GroupPosition;
            };
            // Listview group collapsed listener  
            mExpListView.GroupCollapse += (sender, e) =>
           {
           };
        }
        #endregion


        #region form control events
        /// <summary>
        /// Called when void drop off button is clicked
        /// </summary>
        private void MVoidDropOffBtn_Click(object sender, System.EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Inventory Outbound Fragment --> Void Drop off Button clicked");
            // Passes the drop-off action code (0), not a group index.
            ValidateSelectionAndNavigate(MDROPPOFFCONST);
        }

        /// <summary>
        /// Called when ready for dalsalor button is clicked
        /// </summary>
        private void MReadyForDalsalorBtn_Click(object sender, System.EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Inventory Outbound Fragment --> Ready for DALSALOR Button clicked");
            // Passes the ready action code (1).
            ValidateSelectionAndNavigate(MREADYFORUPSCONST);
        }

        /// <summary>
        /// Get the status of selected items
        /// </summary>
        private void FetchSelectedValues()
        {
            // The adapter is asked by header display string, so these must match the headers added
            // in LoadOutboundData. Both fields are replaced, so values restored in OnResume are
            // overwritten with the adapter's current ticks.
            mSelectedVoidDropOffItems = listAdapter.getSelectedItems(Application.Context.Resources.GetString(Resource.String.droppoffpackages));
            mSelectedReadyForDALSALORItems = listAdapter.getSelectedItems(Application.Context.Resources.GetString(Resource.String.readyforupspackages));
        }
        #endregion
        #region Process Methods
        /// <summary>
        /// Load outbound data to the list view
        /// </summary>
        private void LoadOutboundData()
        {
            List<Inventory> mReadyforDALSALORList = new List<Inventory>();
            List<Inventory> mDropOffList = new List<Inventory>();
            try
            {
                // Lookups run on a background task. The continuation runs whether that task
                // completes or faults, so a missing key leaves the list as the empty list created
                // above.
                Task.Factory.StartNew(() =>
                {
                    if (TakeAction.GetProcessData().mInventoryList.ContainsKey(InventoryDataType.ReadyforDALSALOR.ToString()))
                        mReadyforDALSALORList = TakeAction.GetProcessData().mInventoryList[InventoryDataType.ReadyforDALSALOR.ToString()];
                    if (TakeAction.GetProcessData().mInventoryList.ContainsKey(InventoryDataType.DropOff.ToString()))
                        mDropOffList = TakeAction.GetProcessData().mInventoryList[InventoryDataType.DropOff.ToString()];
                }).ContinueWith((t) =>
                {
                    // A key present with a null value also ends as an empty list, so the adapter
                    // and the Any() checks never see null here.
                    mReadyforDALSALORList = mReadyforDALSALORList == null ? new List<Inventory>() : mReadyforDALSALORList;
                    mDropOffList = mDropOffList == null ? new List<Inventory>() : mDropOffList;
                    Activity.RunOnUiThread(() =>
                    {
                        // All list-view work is done on the UI thread. Headers and child data are
                        // rebuilt from scratch on each load, so repeated resumes do not stack
                        // duplicate groups.
                        listDataHeader = new List<string>();
                        listDataChild = new Dictionary<string, List<Inventory>>();

                        // Adding header data  
                        listDataHeader.Add(Application.Context.Resources.GetString(Resource.String.readyforupspackages));
                        listDataHeader.Add(Application.Context.Resources.GetString(Resource.String.droppoffpackages));

                        // Saved selections are re-applied by matching TrackNo rather than by
                        // reference; saved items no longer present in the list are skipped.
                        if (mSelectedReadyForDALSALORItems != null && mSelectedReadyForDALSALORItems.Any() && mReadyforDALSALORList != null && mReadyforDALSALORList.Any())
                        {
                            foreach (var obj in mSelectedReadyForDALSALORItems)
                            {
                                var mItem = mReadyforDALSALORList.FirstOrDefault(o => o.TrackNo == obj.TrackNo);
                                if (mItem != null)
                                    mItem.IsSelected = true;
                            }
                        }
                        // Same re-tick step for the drop-off list and its saved selections.
                        if (mSelectedVoidDropOffItems != null && mSelectedVoidDropOffItems.Any() && mDropOffList != null && mDropOffList.Any())
                        {
                            foreach (var obj in mSelectedVoidDropOffItems)
                            {
                                var mItem = mDropOffList.FirstOrDefault(o => o.TrackNo == obj.TrackNo);
                                if (mItem != null)
                                    mItem.IsSelected = true;
                            }
                        }

                        // Adding child data  
                        listDataChild.Add(listDataHeader[MREADYFORUPSHEADEREXPANDER], mReadyforDALSALORList);
                        listDataChild.Add(listDataHeader[MVOIDDROPOFFHEADEREXPANDER], mDropOffList);

                        // setting list adapter  
                        listAdapter = new InventoryPackagesExpandableListAdapter(Activity, listDataHeader, listDataChild, this);
                        // The adapter built above receives this fragment as its IListAction, which
                        // is how row taps reach ItemClickAction.
                        mExpListView.SetAdapter(listAdapter);

                        //To handle from Inventory Scan Screen -> Inventory Outbound Screen
                        if (mProcessData != null && mProcessData.IsInventoryActionRequired)
                        {
                            // Arriving from the scan screen opens the ready group once. The flag
                            // is cleared so later resumes do not reopen it.
                            mExpListView.ExpandGroup(MREADYFORUPSHEADEREXPANDER);
                            mProcessData.IsInventoryActionRequired = false;
                        }

                        //To persist group selection while doing a selection and navigate to another screen then navigate back to this fragment
                        if (_selectedGroupHeader != MINVALIDHEADER)
                        {
                            // A saved header takes priority. Otherwise the group with saved
                            // selections opens, the ready group first if both have some.
                            mExpListView.ExpandGroup(_selectedGroupHeader);
                        }
                        else
                        {
                            if (mSelectedReadyForDALSALORItems != null && mSelectedReadyForDALSALORItems.Any())
                            {
                                mExpListView.ExpandGroup(MREADYFORUPSHEADEREXPANDER);
                            }
                            else if (mSelectedVoidDropOffItems != null && mSelectedVoidDropOffItems.Any())
                            {
                                mExpListView.ExpandGroup(MVOIDDROPOFFHEADEREXPANDER);
                            }
                        }
                    });
                });
            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "LoadOutboundData Eception in InventoryOutboundFragment");
            }
        }

        /// <summary>
        /// _val is an action code (0 drop-off, 1 ready). Each action accepts only a non-empty
        /// selection that lies entirely in its own group.
        /// </summary>
        private void ValidateSelectionAndNavigate(int _val)
        {
            // Current ticks are read from the adapter first, so validation reflects what is on
            // screen now.
            FetchSelectedValues();
            if (_val == MDROPPOFFCONST)
            {
                // Example for the void button: 3 drop-off and 1 ready ticked shows the
                // mixed-selection alert; 3 drop-off and 0 ready passes; 0 and 0 shows the
                // nothing-added alert.
                if ((mSelectedVoidDropOffItems == null || !mSelectedVoidDropOffItems.Any()) && (mSelectedReadyForDALSALORItems == null || !mSelectedReadyForDALSALORItems.Any()))
                {
                    ShowErrorAlert(GetString(Resource.String.pkgnotadded));
                }
                else if (mSelectedReadyForDALSALORItems != null && mSelectedReadyForDALSALORItems.Any())
                {
                    ShowErrorAlert(GetString(Resource.String.inventoryinvalidselectionVoidDropOff));
                }
                else
                {
                    // The chosen list goes into shared process data for the next screen to read.
                    // The activity flag is reset after navigation is requested.
                    mProcessData.SelectedInventoryOutboundtemsList = mSelectedVoidDropOffItems;
                    TakeAction.NavigateToView(EFragmentIdentifier.VoidScanSelection, "");
                    ((HomeActivity)TakeAction).IsVoidDropOffProcessed = false;
                }
            }

            if (_val == MREADYFORUPSCONST)
            {
                // Mirror of the drop-off rules: any ticked drop-off item blocks this action even
                // when ready items are ticked.
                if ((mSelectedVoidDropOffItems == null || !mSelectedVoidDropOffItems.Any()) && (mSelectedReadyForDALSALORItems == null || !mSelectedReadyForDALSALORItems.Any()))
                {
                    ShowErrorAlert(GetString(Resource.String.pkgnotadded));
                }
                else if (mSelectedVoidDropOffItems != null && mSelectedVoidDropOffItems.Any())
                {
                    ShowErrorAlert(GetString(Resource.String.inventoryinvalidselectionreadyforups));
                }
                else
                {
                    mProcessData.SelectedInventoryOutboundtemsList = mSelectedReadyForDALSALORItems;
                    // This path clears the back stack, unlike the void path, which pushes a new
                    // view.
                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.InventoryScannedPackages);
                }
            }
        }

        /// <summary>
        /// Message Alert
        /// </summary>
        /// <param name="message"></param>
        private void ShowErrorAlert(string message)
        {
            // Single-button alert with the app title; OK only dismisses it, so the user stays on
            // this screen with their ticks intact.
            CustomAlertDialog objAlertDialog = new CustomAlertDialog(Activity);
            objAlertDialog.SetupTitle(Resources.GetString(Resource.String.dalsalor_access_point));
            objAlertDialog.SetupMessage(message);
            objAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.Ok), (object senderAlert, System.EventArgs args) =>
            {
                objAlertDialog.Dismiss();
            });
            objAlertDialog.Create();
            objAlertDialog.Show();
        }

        /// <summary>
        /// Inventory package detail view on item click
        /// </summary>
        /// <param name="data">scan details</param>
        /// <param name="_group">group</param>
        /// <param name="_child">child</param>
        public void ItemClickAction(object data, int _group, int _child)
        {
            // The cast assumes the adapter passes an Inventory row as data.
            var _item = (Inventory)data;
            // Maps the row to a ScanDetails stamped with the current time, with the tracking
            // number wrapped as an outbound package barcode.
            var mScannedPacakge = new ScanDetails
            {
                ScanTime = Utility.GetCurrentDateTime(),
                ScanType = _item.ScanTypeCode,
                Carrier = _item.Carrier,
                ShipperName = _item.ShipperName,
                Barcode = new BarcodeBase(_item.TrackNo, ScanModule.OutBound, BarcodeType.Package, null),
                ShelfLocation = _item.ShelfLocation,
                ConsigneeName = _item.ConsigneeName,
                PackageType = _item.PackageType,
                PackageStatus = _item.PackageStatus,
                CustomerAddress = _item.ClaimentAddressLines,
                SpecialInstruction = _item.AdditionalInstructions
            };
            var mProcereseData = TakeAction.GetProcessData();
            /* Set the data in Process Manager START */
            if (mProcereseData != null)
            {
                int _headergroup = _group;
                // The detail view receives a one-item list holding just the tapped package.
                mProcereseData.mSelectedItem = new List<ScanDetails>
                {
                    mScannedPacakge
                }; //set scandetails                 
                mProcereseData.IsFromInventory = true;
                // Saving the tapped group lets OnResume restore _selectedGroupHeader, so this
                // group re-expands when the user navigates back.
                mProcereseData.MInventoryOutBoundListGroupHeader = _headergroup;
                // Process data is written back before navigation so the carrier view reads the
                // updated values.
                TakeAction.SetProcessData(mProcereseData);
                TakeAction.NavigateToView(EFragmentIdentifier.InventoryCarrier, "");
            }
        }

        #endregion
    }
}
