/*
 * Shows one tab of packages that can be selected to close a polybag, in a RecyclerView backed by a
 * ClosePolybagPackage list handed in by the parent ClosePolybagFragment. Selection lives in each
 * package's IsSelected flag and changes through SetPackageNumber, which matches a scanned or keyed
 * RMA number, or through clicks handled by the adapter. After each change the tab text shows the
 * counts and the parent updates its close-and-ship state. The adapter is built lazily in OnResume,
 * so methods that notify it need a prior resume while the tab was visible.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.Tabs;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Android.Content;
namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class ReturnManagementTabFragment : BaseFragment
    {
        View mContentView;
        RecyclerView returnPackageRv;
        View mEmptyView;
        private TabLayout.Tab tab;
        public List<ClosePolybagPackage> closeBagList = null;
        private ClosePolybagFragmentItemAdapter mClosePolybagFragmentItemAdapter;
        private ClosePolybagFragment closePolybagFragment;
        /// <summary>
        /// Keeps the passed list itself rather than a copy, so IsSelected changes are seen by every
        /// holder of that list.
        /// </summary>
        public ReturnManagementTabFragment(ClosePolybagFragment _closePolybagFragment, TabLayout.Tab _tab, List<ClosePolybagPackage> _data)
        {
            closePolybagFragment = _closePolybagFragment;
            tab = _tab;
            closeBagList = _data;
        }
        /// <summary>
        /// Needs the adapter built in OnResume; it refreshes every row, then the tab count and the
        /// parent's button state.
        /// </summary>
        public void UncheckedAllPackages()
        {
            for (int i = 0; i < closeBagList.Count; i++)
                closeBagList[i].IsSelected = false;
            mClosePolybagFragmentItemAdapter.NotifyDataSetChanged();
            UpdateTabTitle();
        }
        /// <summary>
        /// Counts with a full pass over the list on each call; SetPackageNumber calls it before
        /// each new selection to enforce the limit.
        /// </summary>
        public int SelectedPackagesCount()
        {
            int selectedPkgCount = 0;
            for (int i = 0; i < closeBagList.Count; i++)
            {
                if (closeBagList[i].IsSelected)                
                    selectedPkgCount++;                
            }
            return selectedPkgCount;                       
        }
        public List<ClosePolybagPackage> GetClosePolybagList()
        {
            return closeBagList;
        }
        /// <summary>
        /// Marks the selected package as selected.
        /// Returns -2 if the maximum package limit is reached, 
        /// -1 if the selected package is already selected,
        /// 0 if the selected package doesn't belong to either of the applicable category for close polybag,
        /// 1 if the selected package is successfully marked selected.
        /// </summary>
        /// <returns>The selection result.</returns>
        /// <param name="packageNumber">Package number.</param>
        /// <param name="showToastMsg">If set to <c>true</c> show toast message.</param>
        /// <param name="isKeyIn">If set to <c>true</c> is key in.</param>
        public int SetPackageNumber(string packageNumber, bool showToastMsg, bool isKeyIn)
        {
            int returnValue = 0;
            // Keyed-in numbers shorter than 12 characters after trimming return 0 at once without
            // a toast, e.g. "AB12"; scanned numbers skip this length check.
            if (isKeyIn && (packageNumber.Trim().Length < 12))
                return returnValue;
            // Stays the not-found message unless a match below replaces it, so a 0 result with a
            // toast means not found.
            string s_Message = Resources.GetString(Resource.String.screenClosePolybag_status_package_not_found);
            for (int i = 0; i < closeBagList.Count; i++)
            {
                // Matching ignores case because both sides are uppercased, and the loop visits
                // every entry, so duplicate RMA numbers are each handled.
                if (closeBagList[i].RMANumber.ToUpper().Equals(packageNumber.ToUpper()))
                {
                    if (closeBagList[i].IsSelected)
                    {
                        returnValue = -1;
                        s_Message = Resources.GetString(Resource.String.screenClosePolybag_status_already_selected);
                    }
                    else
                    {             
                        IAppConfig config = App.Container.Resolve<IAppConfig>();
                        int packagesLimitForMethodType;
                        // If MaximumBagSize is missing or not a number, TryParse leaves 0 and the
                        // check below refuses every new selection; with a limit of 20 and 20
                        // already selected, the 21st returns -2.
                        int.TryParse(config.GetProperty("MaximumBagSize"), out packagesLimitForMethodType);
                        if (SelectedPackagesCount() >= packagesLimitForMethodType)
                        {
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.screenConsolidatedPackages_no_packages_added_for_consolidation_alert_title));
                            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.screenClosePolybag_message_selected_package_limit_reached));
                            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.common_alert_title_ok), (senderAlert, args) =>
                            {
                                mAlertDialog.Dismiss();
                            });
                            mAlertDialog.Create();
                            mAlertDialog.Show();
                            // Returns before the toast step, so the alert dialog is the only
                            // feedback in the limit case.
                            return -2;
                        }
                        
                        returnValue = 1;
                        closeBagList[i].IsSelected = true;
                        // Redraws only the changed row instead of the whole list.
                        mClosePolybagFragmentItemAdapter.NotifyItemChanged(i);
                        UpdateTabTitle();
                        s_Message = Resources.GetString(Resource.String.screenClosePolybag_status_package_selected);
                    }
                }
            }
            if (showToastMsg)
            {
                if (s_Message != "")
                {
                    // Each # in the message is replaced by the package number as it was passed in,
                    // not uppercased.
                    s_Message = s_Message.Replace("#", packageNumber);
                    closePolybagFragment.Show_ToastMessage(s_Message);
                }
            }
            return returnValue;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_return_management_tablayout, container, false);
            returnPackageRv = mContentView.FindViewById<RecyclerView>(Resource.Id.rv_package_list);                       
            // Vertical linear layout for the package list; the adapter is attached later, in
            // OnResume.
            var linearLayoutManager = new RecyclerViewLinearLayoutManager(Activity);
            linearLayoutManager.Orientation = AndroidX.RecyclerView.Widget.LinearLayoutManager.Vertical;
            returnPackageRv.SetLayoutManager(linearLayoutManager);            
            mEmptyView = mContentView.FindViewById<TextView>(Resource.Id.empty_view);                        
            return mContentView;
        }         
        public override void OnResume()
        {
            base.OnResume();
            try
            {
                // Builds the list only when the fragment is added and visible with its view
                // inflated; otherwise the adapter is left as it was.
                if (this != null && Activity != null && mContentView != null && this.IsVisible == true && this.IsAdded == true)
                {
                    Activity.RunOnUiThread(() => {
                        // Created once and kept across resumes, so the divider and the event
                        // handlers are added only once.
                        if (mClosePolybagFragmentItemAdapter == null)
                        {
                            mClosePolybagFragmentItemAdapter = new ClosePolybagFragmentItemAdapter(Activity, returnPackageRv, closeBagList, true);
                            returnPackageRv.AddItemDecoration(new DividerItemDecoration(Activity));                           
                            // Row clicks do nothing here; selection changes made in the adapter
                            // arrive through PackageClicked, which refreshes the tab count.
                            mClosePolybagFragmentItemAdapter.ItemClick += (object sender, int position) => { };
                            mClosePolybagFragmentItemAdapter.PackageClicked += (s, e) =>
                            {
                                UpdateTabTitle();
                            };
                        }
                        // Reattached and refreshed on every qualifying resume so the rows show the
                        // current IsSelected state.
                        returnPackageRv.SetAdapter(mClosePolybagFragmentItemAdapter);
                        mClosePolybagFragmentItemAdapter.NotifyDataSetChanged();
                        UpdateTabTitle();
                    });
                }
            }
            catch(System.Exception e)
            {
                ILogger logger = App.Container.Resolve<ILogger>();
                logger.Log(LogLevel.E, e, "OnResume Exception in ReturnManagementTabFragment");
            }
        }

        /// <summary>
        /// Example: a tag of "Returns" with 3 of 10 packages selected gives "Returns (3/10)";
        /// tab.Tag must be set by whoever created the tab.
        /// </summary>
        private void UpdateTabTitle()
        {            
            int selectedSize = 0;           
            foreach (ClosePolybagPackage dd in closeBagList)
            {
                if (dd.IsSelected)
                    selectedSize++;
            }
            tab.SetText(tab.Tag.ToString() + " (" + selectedSize + "/" + closeBagList.Count + ")");
            // Runs after every selection change so the parent re-evaluates its close-and-ship
            // state.
            closePolybagFragment.SetCloseAndShipEnable();
        }

    }
}
