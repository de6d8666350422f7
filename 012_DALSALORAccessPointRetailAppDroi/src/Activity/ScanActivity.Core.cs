/*
 * OnCreate reads the launching bundle once into mode flags and deserialized payloads, and only
 * then builds the scan_view layout, wires the buttons and logs the title, because those steps use
 * mViewTitle. Each scanned or keyed code then goes to a Validate* method, which ends in one of
 * three ways. It shows an alert that holds further work, adds a package and refreshes the counter
 * and Done button, or hands back a result Intent with a SCAN_TYPE extra before Finish.
 * IsPendingForAlertAction and mIsAlertDisplayed carry state between validation and open dialogs,
 * and OnTimedEvent resumes camera analysis after a pause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// The scan screen: the caller's "SCAN_BUNDLE" sets its mode (title, module flags and the
    /// packages already scanned); the user scans or keys in codes, each one is validated for the
    /// module (ValidateBarcode and the Validate* checks of the other parts), and Done returns the
    /// scanned list to the caller. There is no camera on this host: codes arrive through key-in
    /// (KeyInFragment) and HandleScanResult.
    /// </summary>
    [Activity(Label = "DALSALOR Access Point™", Theme = "@style/Theme.AppCompat.Light.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class ScanActivity : BaseActivity, IDialogInterfaceOnDismissListener
    {
        #region Fields
        /// <summary>
        /// Packages scanned in this session; RefreshInvalidItemsListView enables Done only when
        /// this list is non-null and non-empty.
        /// </summary>
        private List<ScanDetails> scannedPackageList;
        /// <summary>
        /// Packages the caller had already scanned, from its SCAN_LIST extra; filled only in the
        /// pickup, inventory and default modes, and null otherwise.
        /// </summary>
        private List<ScanDetails> o_ExistingPackages;
        /// <summary>
        /// Pickup swap data: the caller's package list and the selected package, which gets its
        /// SwappedPackage set before it is returned.
        /// </summary>
        private List<CPPackageData> mCpPackageList;
        private CPPackageData mSelectedCpPackageData;
        /// <summary>
        /// Payload deserialized from SCAN_OBJECT; which of this, mShippingTicketDetails or
        /// mMetaDataProvider is set depends on the mode that ReadScanBundle matched.
        /// </summary>
        private EATNPackageDtls PPTNScanPackage;
        /// <summary>
        /// Lists of processed returns packages sent by the caller; they stay null when their flag
        /// is off or the extra is empty.
        /// </summary>
        private List<string> ReturnsEatnPackagesList;
        private List<string> ConsolidatedPrelabelPpatnPackageListInCurrentSession;
        private ShippingTicketDtls mShippingTicketDetails;
        private GetPackageInfoResp mPackageInfoResp;
        private ReRateResp mReRateResp;
        private MetaDataProvider mMetaDataProvider;
        /// <summary>
        /// Result of the last smart scan lookup; it is kept after ValidateSmartScanBarcode returns.
        /// </summary>
        private SmartScanData mSmartScanData;
        private Inventory packageToAdd;
        /// <summary>
        /// Starts empty, so counting selected bags works when the caller sends no list;
        /// deserializing replaces the instance.
        /// </summary>
        private List<ClosePolybagPackage> closePolybagPackageList = new List<ClosePolybagPackage>();
        private List<PPATNCloseBagPackage> PpATNBagPackageList = new List<PPATNCloseBagPackage>();
        /// <summary>
        /// Number of bags marked IsSelected in whichever bag list the mode loaded; it stays 0 in
        /// every other mode.
        /// </summary>
        private int selectedBagPackagesCount;

        /// <summary>
        /// ReadScanBundle replaces this with the TITLE extra or the smart_scan string; it stays
        /// empty only when no bundle was sent.
        /// </summary>
        private string mViewTitle = string.Empty;
        /// <summary>
        /// Positions sent by the caller; they are 0 when the extra is absent, since Bundle.GetInt
        /// returns 0 by default.
        /// </summary>
        private int mPrelabelPpatnPos;
        private int mShippingTicketPrelabelPackagePos;
        /// <summary>
        /// IsKeyInEnabled, IsScanDisabled and mIsSingleScanEnabled each stop OnTimedEvent from
        /// resuming camera analysis.
        /// </summary>
        private bool IsKeyInEnabled;
        private bool IsScanDisabled;
        /// <summary>
        /// True while the consolidated returns alert or the package type alert is open.
        /// </summary>
        private bool mIsAlertDisplayed;
        /// <summary>
        /// True while a returns alert is open; ValidateSmartScanBarcode skips AddToSmartScanPickUp
        /// while it holds.
        /// </summary>
        private bool IsPendingForAlertAction;
        /// <summary>
        /// OnTimedEvent stops mAnalysisTimer every time it fires, and OnDestroy stops both timers.
        /// </summary>
        private System.Timers.Timer mAnalysisTimer;
        private System.Timers.Timer mScanTimer;

        private ScanView scanView;
        private CameraScanFragment scanFragment;
        private KeyInFragment _keyInFragment;
        private Toolbar toolbar;
        private Button mDoneButton;
        private Button mCancelButton;
        private Button mKeyInButton;
        private EditText mKeyInEditView;
        private TextView mScannedPackagecount;
        private TextView lbl_package_error;
        private TextView txtToastMessage;

        /// <summary>
        /// Mode flags set by ReadScanBundle. Its branches are exclusive, so at most one main mode
        /// is true per launch, while the returns flags of its last branch can combine.
        /// </summary>
        public bool IsEATN_PPATN { get; set; }
        public bool IsShippingTicketPreLabel { get; set; }
        public bool IsLabellessReturn { get; set; }
        public bool IsPrelabel_Ppatn_Returns_Package { get; set; }
        public bool IsReturnsEatnPackage { get; set; }
        public bool IsVoidScan { get; set; }
        public bool IsPickUp { get; set; }
        public bool IsFromPickUpSwap { get; set; }
        public bool IsFromInventoryModule { get; set; }
        public bool IsTrackingNumberSearch { get; set; }
        public bool IsFromShelfLocation { get; set; }
        public bool IsClosePolyBagFragment { get; set; }
        public bool IsCloseBagListForSticker { get; set; }
        public bool IsPpATNBagTrackingNumber { get; set; }
        public bool IsConsolidatedReturnView { get; set; }
        public bool mIsFromSmartScan { get; set; }
        public bool mIsSingleScanEnabled { get; set; }
        public bool mIsCancelEnabled { get; set; }
        public bool mIsDoneEnabled { get; set; }
        #endregion

        #region Lifecycle
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // As the built-in scanner does, no consolidated eATN is carried over from an earlier scan.
            Utility.IsConsolidateEatnPacakge = false;
            // This must run before the views are set up, because InitToolBar and the launch log
            // below use mViewTitle; a launch without SCAN_BUNDLE leaves every mode off and the
            // title empty.
            ReadScanBundle(Intent.GetBundleExtra("SCAN_BUNDLE"));

            scanView = new ScanView(this);
            // The layout is inflated into the ScanView itself, so ScanView becomes the content
            // root and the FindViewById calls below find the layout's views.
            LayoutInflater.Inflate(Resource.Layout.scan_view, scanView, true);
            SetContentView(scanView);

            mDoneButton = FindViewById<Button>(Resource.Id.scanDoneButton);
            mCancelButton = FindViewById<Button>(Resource.Id.scanCancelButton);
            mKeyInButton = FindViewById<Button>(Resource.Id.scanKeyInButton);
            mKeyInEditView = FindViewById<EditText>(Resource.Id.scanKeyInEditText);
            mScannedPackagecount = FindViewById<TextView>(Resource.Id.scanPackageCount);
            lbl_package_error = FindViewById<TextView>(Resource.Id.scanPackageError);
            txtToastMessage = FindViewById<TextView>(Resource.Id.scanToastMessage);
            mDoneButton.Text = Resources.GetString(Resource.String.scan_done);
            // The cancel button carries the scan_clear text.
            mCancelButton.Text = Resources.GetString(Resource.String.scan_clear);
            mKeyInButton.Text = Resources.GetString(Resource.String.scan_key_in);

            mDoneButton.Click += MDoneButton_Click;
            mCancelButton.Click += MCancelButton_Click;
            mKeyInButton.Click += MKeyInView_Click;

            InitToolBar();
            // Done and cancel start disabled because nothing has been scanned yet in this session.
            UpdateDoneButtonState(false);
            EnableCancelButtonAction(false);
            UpdatePackageCounter();
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Scan screen has been launched for " + mViewTitle);
        }

        /// <summary>
        /// Back leaves the scanner, asking first when packages were scanned (ExitScanner).
        /// </summary>
        public override void OnBackPressed()
        {
            ExitScanner();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toolbar's home arrow leaves the screen the same way as Back; returning true
            // marks the item as handled.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                ExitScanner();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnDestroy()
        {
            // Stopping the timers means neither raises its Elapsed event after the activity is
            // gone.
            mAnalysisTimer?.Stop();
            mScanTimer?.Stop();
            base.OnDestroy();
        }

        /// <summary>
        /// The modes the caller asks for, in the order the scan checks them; the title decides the
        /// module of a plain scan.
        /// </summary>
        private void ReadScanBundle(Bundle bundle)
        {
            if (bundle == null)
                return;
            // These two values are read in every mode; a missing count becomes "0".
            mIsFromSmartScan = bundle.GetBoolean("IS_SMART_SCAN");
            _packageCount = bundle.GetString("ScannedPackageCount") ?? "0";
            // Branches are checked in order and the first true flag wins, so a bundle with both
            // IS_PICKUP and IS_INVENTORY runs as pickup only.
            if (bundle.GetBoolean("IS_EATN_PPATN"))
            {
                IsEATN_PPATN = true;
                mPrelabelPpatnPos = bundle.GetInt("PPATN_PRELABEL_POS");
                string objString = bundle.GetString("SCAN_OBJECT");
                // An absent or empty SCAN_OBJECT leaves the payload null instead of failing.
                if (!string.IsNullOrEmpty(objString))
                    PPTNScanPackage = UtilityHelper.Deserialize<EATNPackageDtls>(objString);
            }
            else if (bundle.GetBoolean("IS_SHIPPING_TICKET_PRELABEL"))
            {
                IsShippingTicketPreLabel = true;
                mShippingTicketPrelabelPackagePos = bundle.GetInt("SHIPPING_TICKET_PRELABEL_POS");
                string objString = bundle.GetString("SCAN_OBJECT");
                if (!string.IsNullOrEmpty(objString))
                    mShippingTicketDetails = UtilityHelper.Deserialize<ShippingTicketDtls>(objString);
            }
            else if (bundle.GetBoolean("IS_PICKUP"))
            {
                IsPickUp = true;
                // A swap is a sub-mode of pickup: both flags are set, and the existing packages
                // are still read.
                if (bundle.GetBoolean("IS_PICKUP_SWAP_PACKAGE"))
                {
                    IsFromPickUpSwap = true;
                    string packages = bundle.GetString("CP_PACKAGE_LIST");
                    if (!string.IsNullOrEmpty(packages))
                        mCpPackageList = UtilityHelper.Deserialize<List<CPPackageData>>(packages);
                    string selected = bundle.GetString("SELECTED_ITEM");
                    if (!string.IsNullOrEmpty(selected))
                        mSelectedCpPackageData = UtilityHelper.Deserialize<CPPackageData>(selected);
                }
                ReadExistingPackages(bundle);
            }
            else if (bundle.GetBoolean("IS_VOIDSCAN"))
            {
                IsVoidScan = true;
                string objString = bundle.GetString("SCAN_OBJECT");
                if (!string.IsNullOrEmpty(objString))
                    mMetaDataProvider = UtilityHelper.Deserialize<MetaDataProvider>(objString);
            }
            else if (bundle.GetBoolean("IS_INVENTORY"))
            {
                IsFromInventoryModule = true;
                ReadExistingPackages(bundle);
            }
            else if (bundle.GetBoolean("IS_TRACKING_NUMBER_SEARCH"))
            {
                IsTrackingNumberSearch = true;
            }
            else if (bundle.GetBoolean("IS_SHELF_LOCATION") || bundle.GetBoolean("IS_SHELF_LOCATION_FROM_DRIVER_DELIVERY") || bundle.GetBoolean("IS_SHELF_LOCATION_FROM_INVENTORY"))
            {
                IsFromShelfLocation = true;
            }
            else if (bundle.GetBoolean("IS_CLOSE_POLYBAG_FRAGMENT"))
            {
                IsClosePolyBagFragment = true;
                string list = bundle.GetString("CLOSE_POLYBAG_LIST");
                if (!string.IsNullOrEmpty(list))
                    closePolybagPackageList = UtilityHelper.Deserialize<List<ClosePolybagPackage>>(list);
                // Counts the selected bags, e.g. a list of three bags with two selected gives 2.
                selectedBagPackagesCount = closePolybagPackageList.Count(x => x.IsSelected);
            }
            else if (bundle.GetBoolean("IS_PPATN_BAGLIST_FRAGMENT"))
            {
                IsCloseBagListForSticker = true;
                string list = bundle.GetString("CLOSE_POLYBAG_LIST");
                if (!string.IsNullOrEmpty(list))
                    PpATNBagPackageList = UtilityHelper.Deserialize<List<PPATNCloseBagPackage>>(list);
                selectedBagPackagesCount = PpATNBagPackageList.Count(x => x.IsSelected);
            }
            else
            {
                // In the default branch, labelless and the two returns flags are read
                // independently, so more than one can be true.
                IsLabellessReturn = bundle.GetBoolean("IS_LABELLESS_RETURN");
                IsPrelabel_Ppatn_Returns_Package = bundle.GetBoolean("IS_RETURNS_PRELABEL_PPATN");
                if (IsPrelabel_Ppatn_Returns_Package)
                {
                    string list = bundle.GetString("RETURNS_PRELABEL_PPATN_LIST");
                    if (!string.IsNullOrEmpty(list))
                        ConsolidatedPrelabelPpatnPackageListInCurrentSession = UtilityHelper.Deserialize<List<string>>(list);
                }
                IsReturnsEatnPackage = bundle.GetBoolean("IS_RETURNS_EATN");
                if (IsReturnsEatnPackage)
                {
                    string list = bundle.GetString("RETURNS_PROCESSED_EATN_LIST");
                    if (!string.IsNullOrEmpty(list))
                        ReturnsEatnPackagesList = UtilityHelper.Deserialize<List<string>>(list);
                }
                ReadExistingPackages(bundle);
            }
            // Mirrors the sticker bag list mode.
            IsPpATNBagTrackingNumber = IsCloseBagListForSticker;
            mViewTitle = bundle.GetString("TITLE") ?? Resources.GetString(Resource.String.smart_scan);
            // Consolidated returns is recognised only when the title exactly equals the
            // stringConsolidateReturns resource, not by a flag.
            IsConsolidatedReturnView = mViewTitle.Equals(Resources.GetString(Resource.String.stringConsolidateReturns));
        }

        private void ReadExistingPackages(Bundle bundle)
        {
            string list = bundle.GetString("SCAN_LIST");
            if (!string.IsNullOrEmpty(list))
                o_ExistingPackages = UtilityHelper.Deserialize<List<ScanDetails>>(list);
        }
        #endregion

        #region Scan outcomes
        /// <summary>
        /// A smart scan: the smart scan manager decides the module of the code, and the code goes
        /// through the module's validation.
        /// </summary>
        public void ValidateSmartScanBarcode(string barcodeContent, bool isConsolidatedReturns = false)
        {
            string scannedbarcode = barcodeContent;
            // For consolidated returns only the second '|' field is looked up, e.g. "A|B|C" gives
            // "B"; the full text still goes to ValidateBarcode as its last argument.
            if (isConsolidatedReturns && barcodeContent.Contains('|'))
            {
                scannedbarcode = barcodeContent.Split('|')[1];
            }
            mSmartScanData = App.Container.Resolve<ISmartScanManager>().GetSmartScanData(scannedbarcode, isConsolidatedReturns);
            // A non-empty ErrorMessage ends the scan in HandleScanFailureExceptions without any
            // validation.
            if (!string.IsNullOrEmpty(mSmartScanData.ErrorMessage))
            {
                HandleScanFailureExceptions(mSmartScanData.ErrorMessage);
            }
            else
            {
                ValidateBarcode(mSmartScanData.BarcodeScanned.Code, mSmartScanData.ModuleType, isConsolidatedReturns, barcodeContent);
                // DisplayAlertForReturns sets this flag inside RunOnUiThread, which runs at once
                // when already on the UI thread, so a returns alert raised during validation on
                // that thread skips the pickup step.
                if (!IsPendingForAlertAction)
                {
                    AddToSmartScanPickUp();
                }
            }
        }

        /// <summary>
        /// A shelf location (at most 255 characters) goes back to the caller.
        /// </summary>
        public void ValidateShelfLocation(string barcodeToCheck)
        {
            // Empty input returns nothing and leaves the screen open.
            if (string.IsNullOrEmpty(barcodeToCheck))
                return;
            // Longer codes are cut, e.g. a 300-character code keeps its first 255 characters.
            if (barcodeToCheck.Length > 255)
                barcodeToCheck = barcodeToCheck.Substring(0, 255);
            Intent intent = new Intent();
            intent.PutExtra("SCAN_TYPE", "SCAN_SHELF_LOCATION");
            intent.PutExtra("SHELF_LOCATION_RESULT", barcodeToCheck);
            SetResult(Result.Ok, intent);
            Finish();
        }

        /// <summary>
        /// The package swapped in for the selected pickup package goes back to the caller once it
        /// passes the swap checks (GetValidatedSwapPkg).
        /// </summary>
        public void ValidatePickUpSwapPackageAndNavigate(string barcode)
        {
            if (mSelectedCpPackageData == null)
                return;
            // A null package list is passed as an empty one; a null result from
            // GetValidatedSwapPkg keeps the screen open.
            ScanDetails swapPackage = GetValidatedSwapPkg(barcode, mCpPackageList ?? new List<CPPackageData>(), mSelectedCpPackageData);
            if (swapPackage == null)
                return;
            mSelectedCpPackageData.SwappedPackage = swapPackage;
            Intent intent = new Intent();
            intent.PutExtra("SCAN_TYPE", "SCAN_PICK_UP_SWAP");
            // Under SCAN_LIST the caller gets the single selected CPPackageData with its
            // SwappedPackage set, not a list.
            intent.PutExtra("SCAN_LIST", UtilityHelper.Serialize(mSelectedCpPackageData));
            SetResult(Result.Ok, intent);
            Finish();
        }

        /// <summary>
        /// A returns scan that cannot go on (label required...): the alert, and the scanner waits
        /// until it is closed.
        /// </summary>
        private void DisplayAlertForReturns(string message)
        {
            RunOnUiThread(() =>
            {
                // The flag is set inside the UI callback and cleared only by the OK button.
                IsPendingForAlertAction = true;
                CustomAlertDialog alertDialog = new CustomAlertDialog(this);
                alertDialog.SetupTitle(Resources.GetString(Resource.String.warning));
                alertDialog.SetupMessage(message);
                alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.btn_ok), (sender, args) =>
                {
                    IsPendingForAlertAction = false;
                    alertDialog.Dismiss();
                });
                alertDialog.Create();
                alertDialog.Show();
            });
        }

        /// <summary>
        /// A code scanned outside consolidated returns that belongs there: the user is told to use
        /// that screen.
        /// </summary>
        private void ShowConsilidateReturnsScanAlert(string scannedBarcode)
        {
            // The flag is set before the dialog is posted, so it is already true when this method
            // returns, even off the UI thread.
            mIsAlertDisplayed = true;
            RunOnUiThread(() =>
            {
                CustomAlertDialog alertDialog = new CustomAlertDialog(this);
                alertDialog.SetupTitle(Resources.GetString(Resource.String.warning));
                alertDialog.SetupMessage(Resources.GetString(Resource.String.stringConsolidateReturns) + ": " + scannedBarcode);
                alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.btn_ok), (sender, args) =>
                {
                    mIsAlertDisplayed = false;
                    alertDialog.Dismiss();
                });
                alertDialog.Create();
                alertDialog.Show();
            });
        }

        /// <summary>
        /// A package the search could not find is kept in the list as invalid and the counter and
        /// buttons follow.
        /// </summary>
        private void RefreshInvalidItemsListView(ScanDetails scanDetail)
        {
            RunOnUiThread(() =>
            {
                // A null scanDetail or barcode leaves only the message text followed by a trailing
                // space.
                lbl_package_error.Text = Resources.GetString(Resource.String.can_not_find_packages) + " " + scanDetail?.Barcode?.Code;
                lbl_package_error.Visibility = ViewStates.Visible;
                UpdatePackageCounter();
                UpdateDoneButtonState(scannedPackageList != null && scannedPackageList.Count > 0);
            });
        }

        /// <summary>
        /// The package needs a commercial invoice, which the sender may bring later: the user
        /// chooses to go on or to leave the package out.
        /// </summary>
        private void DisplayCommercialInvoiceOptionalSkyCondidtion(CommercialInvoiceResp commercialInvoiceRequiredResp)
        {
            RunOnUiThread(() =>
            {
                CustomAlertDialog alertDialog = new CustomAlertDialog(this);
                alertDialog.SetupTitle(Resources.GetString(Resource.String.alert_title_default));
                alertDialog.SetupMessage(Resources.GetString(Resource.String.alert_message_commertial_invoice));
                // Continue counts the package as accepted through OnSuccess and refreshes the
                // counter; Reject undoes it through ClearLastPackageAction.
                alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.alert_button_continue), (sender, args) =>
                {
                    alertDialog.Dismiss();
                    OnSuccess();
                    UpdatePackageCounter();
                });
                alertDialog.SetupNegativeButton(Resources.GetString(Resource.String.alert_button_reject), (sender, args) =>
                {
                    alertDialog.Dismiss();
                    ClearLastPackageAction();
                });
                alertDialog.Create();
                alertDialog.Show();
            });
        }

        /// <summary>
        /// A driver delivery package with no package type yet: the user confirms it before it is
        /// added (its type is chosen on the scanned packages screen); scanning resumes either way.
        /// </summary>
        private void ShowPackageTypesPopUp(BarcodeBase barcode)
        {
            mIsAlertDisplayed = true;
            // The dialog is built directly, not through RunOnUiThread, so this method must be
            // called on the UI thread.
            CustomAlertDialog alertDialog = new CustomAlertDialog(this);
            alertDialog.SetupTitle(Resources.GetString(Resource.String.alert_title_default));
            alertDialog.SetupMessage(barcode.Code);
            alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.btn_ok), (sender, args) =>
            {
                alertDialog.Dismiss();
                mIsAlertDisplayed = false;
                // The code is added with no package data to the delivery module; both buttons
                // clear mIsAlertDisplayed.
                AddScannedPackage(barcode, null, ScanModule.DeliveryScanModule);
                OnSuccess();
                scanFragment?.ResumeAnalysis();
            });
            alertDialog.SetupNegativeButton(Resources.GetString(Resource.String.title_cancel), (sender, args) =>
            {
                alertDialog.Dismiss();
                mIsAlertDisplayed = false;
                scanFragment?.ResumeAnalysis();
            });
            alertDialog.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// The key-in dialog closed: scanning goes on (the dialog listener's work).
        /// </summary>
        public void OnDismiss(IDialogInterface dialog)
        {
            ((IDialogInterfaceOnDismissListener)this).OnDismiss(dialog);
        }

        /// <summary>
        /// The pause after a camera scan is over: scanning resumes unless key-in or a single-scan
        /// result holds it.
        /// </summary>
        private void OnTimedEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopping makes each pause fire once. The timer raises Elapsed on a pool thread, so
            // resuming goes through RunOnUiThread.
            mAnalysisTimer?.Stop();
            if (!IsScanDisabled && !IsKeyInEnabled && !mIsSingleScanEnabled)
            {
                // The null-conditional call does nothing when no camera fragment exists.
                RunOnUiThread(() => scanFragment?.ResumeAnalysis());
            }
        }
        #endregion

        /// <summary>
        /// The scan screen's view: it shows the package reference pop-ups and failures of the
        /// delivery scans as alerts.
        /// </summary>
        public class ScanView : LinearLayout
        {
            private readonly ScanActivity mActivity;

            /// <summary>
            /// Vertical, so the inflated scan_view children stack from top to bottom.
            /// </summary>
            public ScanView(ScanActivity activity) : base(activity)
            {
                mActivity = activity;
                Orientation = Orientation.Vertical;
            }

            /// <summary>
            /// Both pop-ups are reported as failures: this one with the given message, the PPATN
            /// one with the Err_Msg_Dimension_RefNo text.
            /// </summary>
            public void DisplayPkgRefPopUp_DimensionTrackingNumber(string trackingNumber, string reference, bool isError, string message)
            {
                OnFailure(message);
            }

            public void DisplayPkgRefPopUp_PPATN(string trackingNumber, string reference, bool isError)
            {
                OnFailure(mActivity.Resources.GetString(Resource.String.Err_Msg_Dimension_RefNo));
            }

            public void OnFailure(string message)
            {
                // Forwards to the owning activity's OnFailure.
                mActivity.OnFailure(message);
            }
        }

        /// <summary>
        /// The camera preview that decodes codes; analysis pauses while a code is handled.
        /// </summary>
        public class CameraScanFragment : AndroidX.Fragment.App.Fragment
        {
            /// <summary>
            /// Starts true; PauseAnalysis and ResumeAnalysis only flip this flag.
            /// </summary>
            public bool IsAnalysing { get; private set; } = true;

            public void PauseAnalysis() => IsAnalysing = false;

            public void ResumeAnalysis() => IsAnalysing = true;
        }
    }
}
