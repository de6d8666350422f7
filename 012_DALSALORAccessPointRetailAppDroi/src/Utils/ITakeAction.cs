/*
 * Declares only the contract. Its members fall into groups: navigation (NavigateToView and its
 * variants), the ProcessData a flow carries (set, get and clear), toolbar and button state,
 * turning the scanner hardware on and off, dialog factories, and incremental sync with its retry
 * timer.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Views;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// What a fragment asks of the screen that hosts it (HomeActivity): navigation, the shared
    /// process data, the scan/key-in/refresh buttons, dialogs and the sync timers.
    /// </summary>
    public interface ITakeAction
    {
        void SetProcessData(ProcessData mProcessDataObj);
        ProcessData GetProcessData();
        void ClearProcessData();
        /// <summary>
        /// The optional package details default to an empty string, so plain navigation calls can
        /// leave them out.
        /// </summary>
        void NavigateToView(EFragmentIdentifier fragment, string ANLFPackageDetails = "");
        void NavigateandClearBackstack(EFragmentIdentifier fragment);
        void NavigateToReturnManagementBagDetails(string title, List<string> rmaIdList, string cartonSortType);
        void NavigateToCloseBagDetailsForSticker(string title, string bagTrackingNumber, List<string> eatnNumberList, bool IsPrintingSupported);
        void Show_ConsolidatedManagerFragment(bool ShowRadioButtons);
        void Show_ConsolidatedManagerUsFragment();
        void SetPopIsRequired(bool val);
        void SetToolBarTitle(int iTitleResourceId);
        void EnableScanButton(bool item);
        void EnableKeyInButton(bool enable);
        void EnableRefreshButton(bool enable);
        void FabButtonVisibility(ViewStates state);
        void EnableScannerDevice();
        void DisableScannerDevice();
        void ScanButtonPart();
        CustomProgressDialog GetProgressDialog(string message);
        CustomAlertDialog GetCustomDialog(string title, string message);
        void SetClosePolyBagPrintData(string data);
        string GetClosePolyBagPrintData();
        void ReplaceCurrentList(object list);
        void UpdateCurrentVisbleFragmentState();
        void UpdateHamburgerActionList();
        void InitiateOfflineFlowForConsolidatedReturns(string messageToDisplay = null);
        void PerformIncrementalSync(bool isAuto, int intervalDelay = 0);
        /// <summary>
        /// The only member returning a Task, so this is the only sync a caller can await; innerCall
        /// defaults to false.
        /// </summary>
        Task PerformIncrementalSyncAndUpdateRetryTimer(string syncType, bool innerCall = false);
        void SetRetrySyncTimer(string syncType);
    }
}
