/*
 * Shows the packages of the shared process data's mEATNScanObj in a list, lets the user attach a
 * barcode to each, checks them, and submits the batch through ICustomerDropOffManager.
 * OnActivityCreated builds the adapter from that scan object. OnResume re-reads the process data
 * and calls UpdateData, which revalidates the batch and prepares a scan for the first package
 * still without a barcode. The adapter calls back through the IEatnAdapterAction trigger methods.
 * On Zebra or Belretia devices those triggers only store a request in Parameter; elsewhere
 * TriggerScanAction starts ScanActivity. A successful submit replaces the scan object with the
 * response, may show an LCO dialog, prints in print mode, and navigates to the receipt screen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Passes itself to the adapter as its IEatnAdapterAction callback, and to the view tree as a
    /// global layout listener.
    /// </summary>
    public class EatnSummaryFragment : BaseFragment, IEatnAdapterAction
    {
        private RecyclerView mRecyclerview;
        private View mContentView;
        private TextView mBarcodeTV;
        private Button mSubmitButton;
        private EatnPackagesRVAdapter adapter;
        private ProcessData mProcessData;
        private CustomProgressDialog mProgressDialog;
        /// <summary>
        /// Copied from DoPrint once in OnActivityCreated and given to the adapter; it is not read
        /// again when the scan object changes later.
        /// </summary>
        private bool IsprintLabel = false;
        private LinearLayout mActionLayout;
        private LinearLayout mEATNBarcodeBlock;
        /// <summary>
        /// Kept as a field so UpdateData can scroll the next package that needs a barcode into
        /// view.
        /// </summary>
        private RecyclerViewLinearLayoutManager mLayoutManager;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set only here, so the first-row scan setup in OnActivityCreated runs once per
            // fragment instance and not again when only the view is recreated.
            IsVisibleForFirstTime = true;
        }
        bool IsVisibleForFirstTime = false;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_eatn_summary, container, false);
            mBarcodeTV = mContentView.FindViewById<TextView>(Resource.Id.eatn_package_tv_barcode);
            mRecyclerview = mContentView.FindViewById<RecyclerView>(Resource.Id.recyclerview_eatnPackages);
            mActionLayout = (LinearLayout)mContentView.FindViewById(Resource.Id.action_layout);
            mEATNBarcodeBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.eatnBarcodeBlock);
            mSubmitButton = (Button)mContentView.FindViewById(Resource.Id.button_eatn_package_submit);
            // The handler is attached each time the view is inflated; every view gets its own
            // button instance.
            mSubmitButton.Click += SubmitAction;
            mLayoutManager = new RecyclerViewLinearLayoutManager(Activity);
            mLayoutManager.Orientation = LinearLayoutManager.Vertical;
            mRecyclerview.SetLayoutManager(mLayoutManager);
            mRecyclerview.AddItemDecoration(new Droid.Utils.DividerItemDecoration(Activity));
            // Registered on every inflate and removed in OnDestroyView, so the listener never
            // outlives its view.
            mContentView.ViewTreeObserver.AddOnGlobalLayoutListener(this);
            return mContentView;
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // mEATNScanObj is dereferenced without a null check, so the process data must already
            // hold a scan object when this fragment is shown.
            mProcessData = TakeAction.GetProcessData();
            IsprintLabel = mProcessData.mEATNScanObj.DoPrint;
            adapter = new EatnPackagesRVAdapter(mProcessData.mEATNScanObj.ppATNPackages, IsprintLabel, this, EFragmentIdentifier.EATNSummary);
            mRecyclerview.SetAdapter(adapter);
            if (IsVisibleForFirstTime)
            {
                // Position 0 prepares the scan request for the first row as soon as the list first
                // appears.
                TriggerScanDataSet(mProcessData.mEATNScanObj.ppATNPackages, 0);
                IsVisibleForFirstTime = false;
            }
            base.OnActivityCreated(savedInstanceState);

        }

        public override void OnResume()
        {
            base.OnResume();
            // The scan button stays disabled while this summary is visible.
            TakeAction.EnableScanButton(false);
            mProcessData = TakeAction.GetProcessData();
            // Falls back to an empty label when there is no scan object or it has no barcode yet.
            mBarcodeTV.Text = mProcessData.mEATNScanObj != null && mProcessData.mEATNScanObj.Barcode != null ? mProcessData.mEATNScanObj.Barcode.Code : string.Empty;
            // The refresh label is shown only when GetNextRefreshTime returns a non-empty string.
            mContentView.FindViewById<TextView>(Resource.Id.textview_date_time).Text = Utility.GetNextRefreshTime() != string.Empty ? string.Format(Resources.GetString(Resource.String.refresh_time_label) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
            // Sends the freshly read scan object back through UpdateData so the list, the submit
            // button state and the next-scan position all match it.
            if (adapter != null)
            {
                UpdateData(mProcessData.mEATNScanObj);
            }
        }

        public override void LayoutHeightChanged()
        {
            // While the keyboard is up, the action area holding the submit button is hidden, and
            // so is the header on Zebra or Belretia devices; both return once the keyboard closes.
            if (IsKeyBoardVisible(mContentView))
            {
                mActionLayout.Visibility = ViewStates.Gone;
                EnableHeader(false);
            }
            else
            {
                mActionLayout.Visibility = ViewStates.Visible;
                EnableHeader(true);
            }
        }
        private void EnableHeader(bool enableHeader)
        {
            // On other devices the barcode header keeps whatever visibility the layout gives it.
            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
            {
                if (enableHeader)
                {
                    mEATNBarcodeBlock.Visibility = ViewStates.Visible;
                }
                else
                {
                    mEATNBarcodeBlock.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Each trigger method on Zebra or Belretia devices replaces this with the newest scan
        /// request, so it only ever holds the latest row's intent, bundle and request code.
        /// </summary>
        public BuiltInScannerValidationParameter Parameter { get; private set; }
        /// <summary>
        /// Stores the adapter's list into the scan object and serializes the whole object with the
        /// row position into the scan bundle. If data is not a List&lt;PackageInfoDtls&gt;, the as
        /// cast gives null and ppATNPackages becomes null.
        /// </summary>
        public void TriggerScanAction(object data, int pos)
        {
            List<PackageInfoDtls> _data = data as List<PackageInfoDtls>;
            mProcessData.mEATNScanObj.ppATNPackages = _data;
            var intent = new Intent(Activity, typeof(ScanActivity));
            var bundle = new Bundle();
            string ppATN_ATNPackages = UtilityHelper.Serialize(mProcessData.mEATNScanObj);
            bundle.PutString("SCAN_OBJECT", ppATN_ATNPackages);
            bundle.PutBoolean("IS_EATN_PPATN", true);
            bundle.PutInt("PPATN_PRELABEL_POS", pos);
            bundle.PutString("TITLE", Resources.GetString(Resource.String.scan_title_eatn));
            intent.PutExtra("SCAN_BUNDLE", bundle);
            // All three trigger methods use this same request code.
            int REQUEST_CODE = 8;
            // Built-in scanner devices only record the request; other devices start ScanActivity
            // for a result.
            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
            {
                Parameter = new BuiltInScannerValidationParameter();
                Parameter.Intent = intent;
                Parameter.Bundle = bundle;
                Parameter.RequestCode = REQUEST_CODE;
            }
            else
                Activity.StartActivityForResult(intent, REQUEST_CODE);
        }

        /// <summary>
        /// Builds the same request as TriggerScanAction. On Zebra or Belretia devices it also
        /// passes the typed barcode straight to HomeActivity.HandleDecodeData. On other devices it
        /// only updates the package list.
        /// </summary>
        public void TriggerValidateAction(object data, int pos, string barcode)
        {
            List<PackageInfoDtls> _data = data as List<PackageInfoDtls>;
            mProcessData.mEATNScanObj.ppATNPackages = _data;
            var intent = new Intent(Activity, typeof(ScanActivity));
            var bundle = new Bundle();
            string ppATN_ATNPackages = UtilityHelper.Serialize(mProcessData.mEATNScanObj);
            bundle.PutString("SCAN_OBJECT", ppATN_ATNPackages);
            bundle.PutBoolean("IS_EATN_PPATN", true);
            bundle.PutInt("PPATN_PRELABEL_POS", pos);
            bundle.PutString("TITLE", Resources.GetString(Resource.String.scan_title_eatn));
            intent.PutExtra("SCAN_BUNDLE", bundle);
            int REQUEST_CODE = 8;
            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
            {
                Parameter = new BuiltInScannerValidationParameter();
                Parameter.Intent = intent;
                Parameter.Bundle = bundle;
                Parameter.RequestCode = REQUEST_CODE;
                ((HomeActivity)Activity).HandleDecodeData(barcode, false);
            }
        }

        /// <summary>
        /// Same request setup as TriggerScanAction, but it never starts ScanActivity. It only fills
        /// Parameter, and only on Zebra or Belretia devices.
        /// </summary>
        public void TriggerScanDataSet(object data, int pos)
        {
            List<PackageInfoDtls> _data = data as List<PackageInfoDtls>;
            mProcessData.mEATNScanObj.ppATNPackages = _data;
            var intent = new Intent(Activity, typeof(ScanActivity));
            var bundle = new Bundle();
            string ppATN_ATNPackages = UtilityHelper.Serialize(mProcessData.mEATNScanObj);
            bundle.PutString("SCAN_OBJECT", ppATN_ATNPackages);
            bundle.PutBoolean("IS_EATN_PPATN", true);
            bundle.PutInt("PPATN_PRELABEL_POS", pos);
            bundle.PutString("TITLE", Resources.GetString(Resource.String.scan_title_eatn));
            intent.PutExtra("SCAN_BUNDLE", bundle);
            int REQUEST_CODE = 8;
            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
            {
                Parameter = new BuiltInScannerValidationParameter();
                Parameter.Intent = intent;
                Parameter.Bundle = bundle;
                Parameter.RequestCode = REQUEST_CODE;
            }
        }

        /// <summary>
        /// The scan object is replaced only when the adapter exists. Either way the batch is
        /// revalidated, which also sets the submit button. The loop then stops at the first package
        /// whose barcode is null or has an empty code. For example, with packages [A with a code, B
        /// null, C null], row 1 is prepared and scrolled to. If every package has a code, Parameter
        /// keeps its earlier value.
        /// </summary>
        public void UpdateData(EATNPackageDtls _data)
        {
            if (adapter != null)
            {
                mProcessData.mEATNScanObj = _data;
                adapter.updateData(mProcessData.mEATNScanObj.ppATNPackages);
            }
            ValidatePackages();
            for (int i = 0; i < mProcessData.mEATNScanObj.ppATNPackages.Count; i++)
            {
                if (mProcessData.mEATNScanObj.ppATNPackages[i].Barcode == null ||
                    string.IsNullOrEmpty(mProcessData.mEATNScanObj.ppATNPackages[i].Barcode.Code))
                {
                    // This only prepares Parameter on Zebra or Belretia devices; it does not
                    // launch ScanActivity.
                    TriggerScanDataSet(mProcessData.mEATNScanObj.ppATNPackages, i);
                    // An offset of 0 puts that row at the top edge of the list.
                    mLayoutManager.ScrollToPositionWithOffset(i, 0); 
                    return;
                }
            }
        }
        private void SubmitAction(object sender, EventArgs e)
        {
            #region Validate Label(s)

            // A failed check shows an error dialog and returns before any progress dialog or
            // network call.
            if (!ValidatePackages())
            {
                var AlertDialog = new CustomAlertDialog(Activity);
                AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert_error));

                var message = Resources.GetString(Resource.String.error_attach_label);
                AlertDialog.SetupMessage(message);
                AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.alert_ok), (senderAlert, args) => { AlertDialog.Dismiss(); });
                AlertDialog.Create();
                AlertDialog.Show();
                return;
            }

            #endregion

            #region Submit Package Details
            (Activity).RunOnUiThread(() =>
            {
                mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.processing_msg));
                mProgressDialog.Show();
            });

            try
            {


                if (IsNetworkAvailable())
                {
                    // A new manager is resolved for each submit and disposed in the continuation
                    // once the call finishes.
                    ICustomerDropOffManager dropoffManager = App.Container.Resolve<ICustomerDropOffManager>();
                    {
                        Task.Run(async () =>
                        {
                            await Task.Delay(50);
                            return await dropoffManager.SubmitEATNPackage(mProcessData.mEATNScanObj);
                        }).ContinueWith((x) =>
                        {
                            dropoffManager.Dispose();

                            (Activity).RunOnUiThread(() =>
                            {
                                mProgressDialog.Dismiss();
                            });
                            App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "EatnSummary screen->Dismissed progress dialog");
                            var oEATNSubmitResp = x.Result;
                            if (oEATNSubmitResp != null && oEATNSubmitResp.IsSuccessResponse)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "EatnSummary screen->Response is success");
                                // On success the response is kept, and its EATNDetails replaces
                                // the scan object, so printing and the receipt use the server's
                                // package data.
                                mProcessData.mBaseResponse = oEATNSubmitResp;
                                mProcessData.mEATNScanObj = oEATNSubmitResp.EATNDetails;
                                ValidateLCOForPackageAndNavigate();
                            }

                            else
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "EatnSummary screen->Response is failure");

                                (Activity).RunOnUiThread(() =>
                                {
                                    // A null response falls back to the generic submit-failure
                                    // text.
                                    HandleAlertResponse(oEATNSubmitResp != null ? oEATNSubmitResp.ErrorMessage : Resources.GetString(Resource.String.TransDetailSubmitFail));
                                });
                            }

                        });
                    }
                }
                else
                {
                    NetworkHelper networkHelper = new NetworkHelper();
                    // Offline, the alert depends on whether the APMC sync threshold has been
                    // passed; both branches then dismiss the progress dialog.
                    if (networkHelper.IsAPMCThresholdLimitExceedsForSync())
                    {
                        HandleAlertResponse(Utility.getAPMCOfflineErrorMessage());
                        mProgressDialog.Dismiss();
                    }
                    else
                    {
                        HandleAlertResponse(Activity.Resources.GetString(Resource.String.error_offline_activity));
                        mProgressDialog.Dismiss();
                    }
                }
            }
            catch (System.Exception)
            {
            }
            #endregion
        }

        #region HelperMethods
        /// <summary>
        /// Returns true when the batch may be submitted, and sets the submit button to match. In
        /// print mode it always returns true, because labels come from the service response. In
        /// no-print mode every package needs a barcode, and on Zebra or Belretia devices each row's
        /// typed text must match that barcode.
        /// </summary>
        private bool ValidatePackages()
        {
            // Despite its name, true here means no row failed the scanner-device text check.
            bool hasValidateError = true;
            PackageInfoDtls emptyEatnItem = null;
            if (!mProcessData.mEATNScanObj.DoPrint) // Only for no print case
            {
                // Find returns the first package with a null Barcode; in print mode this stays
                // null, so only the row loop can fail.
                emptyEatnItem = mProcessData.mEATNScanObj.ppATNPackages.Find(itm => itm.Barcode == null);
            }
            // On other devices only the null-barcode check applies.
            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
            {
                if (emptyEatnItem == null)
                {
                    for (int i = 0; i < mProcessData.mEATNScanObj.ppATNPackages.Count; i++)
                    {
                        // A row with empty typed text fails validation even when its package
                        // already has a barcode; the loop stops at that first failing row.
                        string textInfo = adapter.GetTextAtPosition(i);
                        if (!string.IsNullOrEmpty(textInfo))
                        {
                            // The match ignores case and surrounding spaces, so "ab12 " equals
                            // "AB12". In print mode the Find call did not run, so Barcode may
                            // be null here and is checked first.
                            if (mProcessData.mEATNScanObj.ppATNPackages[i].Barcode != null && mProcessData.mEATNScanObj.ppATNPackages[i].Barcode.Code.ToUpper().Trim() == textInfo.ToUpper().Trim())
                            {
                                continue;
                            }
                            // A mismatch clears that package's barcode so it needs a new scan,
                            // saves the change to the shared process data, and redraws the list.
                            mProcessData.mEATNScanObj.ppATNPackages[i].Barcode = null;
                            TakeAction.SetProcessData(mProcessData);
                            adapter.updateData(mProcessData.mEATNScanObj.ppATNPackages);
                            hasValidateError = false;
                            break;
                        }
                        else
                        {
                            hasValidateError = false;
                            break;
                        }
                    }
                }
            }

            // The single & evaluates both sides, but for two bools it gives the same result as &&.
            // Print mode always ends here with the button enabled.
            if ((emptyEatnItem == null & hasValidateError) || mProcessData.mEATNScanObj.DoPrint)
            {
                mSubmitButton.Enabled = true;
                return true;
            }
            else
            {
                if (!mProcessData.mEATNScanObj.DoPrint)
                {
                    mSubmitButton.Enabled = false;
                }
                return false;
            }
        }

        /// <summary>
        /// Validate LCO for current package in submit Methods and find LCO message if it exists
        /// </summary>
        private void ValidateLCOForPackageAndNavigate()
        {
            // Called from the submit continuation, off the UI thread. The validator is disposed
            // when this block ends, which can be before the dialog's OK is pressed.
            using (var validator = App.Container.Resolve<IBarcodeValidator>())
            {
                string lcoMessage;
                // A non-empty result holds the package tracking numbers that trigger the LCO
                // message.
                var trackingNos = Utility.GetLCOMessageForTrackingNo(mProcessData.mEATNScanObj.ppATNPackages, false);
                if (!string.IsNullOrEmpty(trackingNos))
                {
                    // The tracking numbers replace the token in the localized message. Printing
                    // and navigation wait until the user presses OK.
                    lcoMessage = Resources.GetString(Resource.String.error_lco_package_message).Replace("{TRACKING_NUMBER_TOKEN}", trackingNos);
                    (Activity).RunOnUiThread(() =>
                    {
                        var mAlertDialog = new CustomAlertDialog(Activity);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.alert_error));
                        mAlertDialog.SetupMessage(lcoMessage);
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.alert_ok), (sender, argmts) =>
                        {
                            mAlertDialog.Dismiss();
                            if (mProcessData.mEATNScanObj.DoPrint)
                            {
                                ProcessPrint();
                            }
                            TakeAction.SetProcessData(mProcessData);
                            TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
                        });
                        mAlertDialog.Create();
                        mAlertDialog.Show();
                    });
                }
                else
                {
                    // With no LCO message, printing and navigation run right away on the calling
                    // thread.
                    if (mProcessData.mEATNScanObj.DoPrint)
                    {
                        ProcessPrint();
                    }
                    TakeAction.SetProcessData(mProcessData);
                    TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
                }
            }
        }

        /// <summary>
        /// Collects each package's label image, then its packing slip image, skipping empty ones.
        /// For example, two packages where only the first has a slip give [L1, S1, L2]. Print is
        /// called even when the list is empty. Any exception is logged and not rethrown, so
        /// navigation still goes ahead.
        /// </summary>
        public void ProcessPrint()
        {
            try
            {
                List<string> imageList = new List<string>();
                if (mProcessData.mEATNScanObj.ppATNPackages != null && mProcessData.mEATNScanObj.ppATNPackages.Count > 0)
                {
                    foreach (var package in mProcessData.mEATNScanObj.ppATNPackages)
                    {
                        if (!string.IsNullOrEmpty(package.LabelImage))
                        {
                            imageList.Add(package.LabelImage);
                        }
                        if (!string.IsNullOrEmpty(package.PackingSlipImage))
                        {
                            imageList.Add(package.PackingSlipImage);
                        }
                    }
                }
                Print(Activity, "EATNPrint", imageList, false);
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, e, "ProcessPrint Failed in EATNSummaryFragment");
            }
        }
        #endregion

        #region overrideMethods
        public override void RefreshSyncTime()
        {
            try
            {
                // The label is updated only while the fragment is attached, visible and has a
                // view; any exception is logged and not rethrown.
                if (this != null && Activity != null && this.mContentView != null && IsVisible && IsAdded)
                {
                    mContentView.FindViewById<CustomTextView>(Resource.Id.textview_date_time).Text = Utility.GetNextRefreshTime() != string.Empty ? string.Format(Resources.GetString(Resource.String.refresh_time_label) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
                }
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, e, "RefreshSyncTime UI Update failed with exception");
            }            
        }

        public override void OnPause()
        {
            base.OnPause();
            if (mContentView != null)
            {
                // Hides the keyboard when the fragment is paused.
                HideKeyboard(mContentView);
            }
        }
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // API 16 and later use RemoveOnGlobalLayoutListener; older versions only have
            // RemoveGlobalOnLayoutListener. Both remove the listener added in OnCreateView.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 16)
            {
                mContentView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            }
            else
            {
                mContentView.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);
            }
        }
        #endregion
    }
}
