/*
 * Lists the inbound packages kept in the shared process data under the Inbound key, which
 * InventoryFragment fills, and opens the carrier view for a tapped package. On resume it reads
 * that list on a background task. Then, on the UI thread, it either binds an
 * InventoryPackagesAdapter and hides the empty view, or clears the adapter and shows the empty
 * view. A tap copies the package's fields into one ScanDetails, marks the process data as coming
 * from inventory and navigates to InventoryCarrier.
 */
namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
    using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
    using DALSALOR.AccessPoint.RetailApp.Droid.Models;
    using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using DALSALOR.AccessPoint.RetailApp.Interface;
    using DALSALOR.AccessPoint.RetailApp.Utils;

    public class InventoryInboundFragment : BaseFragment
    {
        private View mContentView;

        private AndroidX.RecyclerView.Widget.RecyclerView mInventoryRV;

        private InventoryPackagesAdapter mInventoryPackageAdapter;

        private View mEmptyView;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_inventory_package_list, container, false);
            mInventoryRV = mContentView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.inventoryPackageListRecyclerView);
            // Rows are laid out in a single vertical column.
            RecyclerViewLinearLayoutManager layoutManager = new RecyclerViewLinearLayoutManager(Activity);
            layoutManager.Orientation = RecyclerViewLinearLayoutManager.Vertical;
            mInventoryRV.SetLayoutManager(layoutManager);
            mEmptyView = mContentView.FindViewById<TextView>(Resource.Id.listEmptyView);

            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();

            try
            {
                // Populate inbound packages list.
                var task = Task.Factory.StartNew<List<Inventory>>(() =>
                {
                    // A missing Inbound key gives an empty list, which leads to the empty-view
                    // branch below.
                    if (TakeAction.GetProcessData().mInventoryList.ContainsKey(InventoryDataType.Inbound.ToString()))
                    {
                        return TakeAction.GetProcessData().mInventoryList[InventoryDataType.Inbound.ToString()];
                    }
                    else
                    {
                        return new List<Inventory>();
                    }
                }).ContinueWith(t =>
               {
                   List<Inventory> mInboundList = t.Result;
                   // Views are only touched when the fragment is still attached and visible. If
                   // not, the loaded list is discarded.
                   if (this is not null && this.Activity is not null && mContentView is not null && this.IsVisible && this.IsAdded)
                   {
                       Activity.RunOnUiThread(() =>
                       {
                           // With no parcels the adapter is removed and the empty view is shown.
                           if (mInboundList != null && mInboundList.Count > 0)
                           {
                               // Invisible keeps the empty view's layout space while the list is
                               // shown.
                               mEmptyView.Visibility = ViewStates.Invisible;
                               //Initialize Data into Inventory Adapter
                               mInventoryPackageAdapter = new InventoryPackagesAdapter(Activity, mInventoryRV, mInboundList, true);

                               mInventoryRV.AddItemDecoration(new Utils.DividerItemDecoration(Activity));
                               mInventoryRV.SetAdapter(mInventoryPackageAdapter);
                               mInventoryPackageAdapter.ItemClick += (sender, position) =>
                               {
                                   Resolver.Resolve<ILogger>().Log(LogLevel.INFO, "Inventory inbound list item at position " + position + " tapped");
                                   // Looks up the package behind the tapped row by its adapter
                                   // position.
                                   var selectedPackage = mInventoryPackageAdapter.GetSelectedItem(position);

                                   // The scan time is taken at tap time. The tracking number is
                                   // wrapped as a FinalMile pieces barcode, and the remaining
                                   // fields are copied straight from the package.
                                   ScanDetails selectedItem = new ScanDetails
                                   {
                                       ScanTime = Utility.GetCurrentDateTime(),
                                       ScanType = selectedPackage.ScanTypeCode,
                                       Carrier = selectedPackage.Carrier,
                                       Barcode = new RetailApp.Models.BarcodeBase((selectedPackage.TrackNo), ScanModule.FinalMile, BarcodeType.Pieces),
                                       ShelfLocation = selectedPackage.ShelfLocation,
                                       ShipperName = selectedPackage.ShipperName,
                                       ConsigneeName = selectedPackage.ConsigneeName,
                                       PackageType = selectedPackage.PackageType,
                                       PackageStatus = selectedPackage.PackageStatus,
                                       CustomerAddress = selectedPackage.ClaimentAddressLines,
                                       SpecialInstruction = selectedPackage.AdditionalInstructions
                                   };

                                   // Update process data
                                   ProcessData mProcessData = TakeAction.GetProcessData();

                                   // The selection and the navigation happen only when process
                                   // data exists; otherwise the tap has no effect beyond the log
                                   // line.
                                   if (mProcessData != null)
                                   {
                                       // Replaces any earlier selection with a single-item list,
                                       // and flags the entry as coming from inventory for the
                                       // carrier view.
                                       mProcessData.mSelectedItem = new List<ScanDetails> { selectedItem };
                                       mProcessData.IsFromInventory = true;
                                       TakeAction.SetProcessData(mProcessData);
                                       TakeAction.NavigateToView(EFragmentIdentifier.InventoryCarrier, "");
                                   }
                               };

                               //Setup Data into Inventory Recycle View
                               mInventoryRV.AddItemDecoration(new Utils.DividerItemDecoration(Activity));
                               mInventoryRV.SetAdapter(mInventoryPackageAdapter);
                           }
                           else
                           {
                               // Removing the adapter clears rows left from an earlier resume when
                               // the list is now empty.
                               mInventoryRV.SetAdapter(null);
                               mEmptyView.Visibility = ViewStates.Visible;
                           }
                       });
                   }
               });
            }
            catch (Exception ex)
            {
                // Only exceptions raised while starting the tasks reach this catch, because the
                // continuation is not awaited.
                Resolver.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "OnResume Eception in InventoryInboundFragment");
            }
        }
    }
}
