/*
 * Shows the packages of a scanned shipping ticket in a list, shows the payment required, takes the
 * payment received, and submits the ticket. All state is kept in the ProcessData object held by
 * TakeAction. It is read in OnActivityCreated, OnResume and UpdateData, and written back before
 * navigation. The list adapter gets this fragment as its action handler, so its Trigger methods
 * prepare or start a scan for a given row, and UpdateData moves the scan target to the next row
 * without a barcode. Submit requires an exact payment match and a passing ValidatePackages. It
 * then runs SubmitShippingTicket in the background, stores the response, optionally prints, and
 * navigates to ShippingTicketSummary.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Manager;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using Java.Util;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// This instance is passed to EatnPackagesRVAdapter as its IEatnAdapterAction. OnCreateView
    /// also registers it as a global layout listener on the content view, and OnDestroyView removes
    /// it.
    /// </summary>
    public class ShippingTicketPackageListFragment : BaseFragment, IEatnAdapterAction
    {
        View mContentView;
        Button mSubmitButton;
        TextView mPaymentRequired;
        TextView mShippingTicketID;
        CustomPaymentEditText mPaymentReceived;
        ProcessData mProcessData;
        RecyclerView mRecyclerView;
        EatnPackagesRVAdapter adapter;
        RecyclerViewLinearLayoutManager mLayoutManager;
        /// <summary>
        /// Copied from DoPrint in OnActivityCreated and handed to the adapter; nothing else in this
        /// class changes it.
        /// </summary>
        bool IsprintLabel;
        CustomProgressDialog mProgressDialog;
        ShippingTicketDropOffManager dropoffManager;
        /// <summary>
        /// Set by ShowTaxAlert so the tax alert appears at most once per instance, although
        /// OnResume checks for it on every resume.
        /// </summary>
        bool IsTaxAlertDisplayed;
        LinearLayout mActionLayout;
        /// <summary>
        /// True from OnCreate until the first OnActivityCreated, so the scan target is reset to row
        /// 0 only once; a view recreated later keeps whatever target UpdateData chose.
        /// </summary>
        bool IsVisibleForFirstTime;
        LinearLayout mShippingTicketBlock;
        LinearLayout mPaymentRqdBlock;
        LinearLayout mPaymentRcvdBlock;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The scan button stays disabled on this screen; OnResume disables it again on every
            // resume.
            TakeAction.EnableScanButton(false);
            IsVisibleForFirstTime = true;
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // ProcessData is the shared state held by TakeAction; the adapter below is built on
            // its PreLabelPackages list.
            mProcessData = TakeAction.GetProcessData();
            IsprintLabel = mProcessData.mShippingTicketScanObj.DoPrint;
            adapter = new EatnPackagesRVAdapter(mProcessData.mShippingTicketScanObj.PreLabelPackages, IsprintLabel, this, EFragmentIdentifier.ShippingTicketPackageList);
            mRecyclerView.SetAdapter(adapter);

            if (IsVisibleForFirstTime)
            {
                // On first display, the scan target is row 0.
                TriggerScanDataSet(mProcessData.mShippingTicketScanObj.PreLabelPackages, 0);
                IsVisibleForFirstTime = false;
            }
            // Sets the submit button's enabled state from the current package list before the user
            // can tap it.
            ValidatePackages();

            // A blank field counts as zero. Example: required 12.50 with an empty field gives 0,
            // which is not equal, so the payment field is focused and highlighted straight away.
            var paymentRecd = string.IsNullOrEmpty(mPaymentReceived.GetEditTextValue().Trim()) ? decimal.Zero : decimal.Parse(mPaymentReceived.GetEditTextValue());
            if (!IsPaymentValid(mProcessData.mShippingTicketScanObj.PaymentRequired, paymentRecd))
            {
                mPaymentReceived.SetFocused(true);
                mPaymentReceived.UpdateViewState(true);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated without attaching to the container, as the fragment framework attaches the
            // returned view.
            mContentView = inflater.Inflate(Resource.Layout.shipping_ticket_package_list, container, false);

            mPaymentRequired = mContentView.FindViewById<TextView>(Resource.Id.tvPaymentRqdWt);
            mShippingTicketID = mContentView.FindViewById<TextView>(Resource.Id.tvShippingTicketID);
            mPaymentReceived = mContentView.FindViewById<CustomPaymentEditText>(Resource.Id.etPaymentReceivedAmt);
            mRecyclerView = mContentView.FindViewById<RecyclerView>(Resource.Id.packageCountListView);
            mActionLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.actionLayout);
            mSubmitButton = mContentView.FindViewById<Button>(Resource.Id.btnSubmit);
            mShippingTicketBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.stkShippingTicketIDBlock);
            mPaymentRqdBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.tvPaymentRqdWtBlock);
            mPaymentRcvdBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.stkshippingticket_paymentreceived);
            // A vertical linear layout with dividers between package rows.
            mLayoutManager = new RecyclerViewLinearLayoutManager(Activity);
            mLayoutManager.Orientation = LinearLayoutManager.Vertical;
            mRecyclerView.SetLayoutManager(mLayoutManager);
            mRecyclerView.AddItemDecoration(new DALSALOR.AccessPoint.RetailApp.Droid.Utils.DividerItemDecoration(Activity));
            mSubmitButton.Click += MSubmit_Click;
            // Layout callbacks stay registered until OnDestroyView removes them.
            mContentView.ViewTreeObserver.AddOnGlobalLayoutListener(this);
            return mContentView;
        }
        public override void OnResume()
        {
            base.OnResume();
            try
            {
                TakeAction.SetPopIsRequired(false);
                TakeAction.EnableScanButton(false);
                SetTextForSyncTimer(mContentView);
                // Re-read on every resume instead of relying on the copy taken in
                // OnActivityCreated.
                mProcessData = TakeAction.GetProcessData();
                var culture = GetCultureInfo();
                var formatter = Android.Icu.Text.NumberFormat.GetNumberInstance(GetCultureInfoLocale());
                // Shows the ticket barcode, or nothing when the rerate response has no ticket
                // details.
                mShippingTicketID.Text = mProcessData.mReRateResp.ShippingTicketDetails != null ? mProcessData.mReRateResp.ShippingTicketDetails.Barcode.Code : string.Empty;

                // The amount is shown with two decimals, so 12.5 appears as 12.50, followed by a
                // space and the required currency, or the default currency string when none is
                // set.
                mPaymentRequired.Text = mProcessData.mShippingTicketScanObj != null ? ((double)mProcessData.mShippingTicketScanObj.PaymentRequired).ToLocalizedNumberFormat("#0.00") + " "
                    + (mProcessData.mShippingTicketScanObj.PaymentRequiredCurrency != null ? mProcessData.mShippingTicketScanObj.PaymentRequiredCurrency : Resources.GetString(Resource.String.CurrencyDefault))
                    : string.Empty;

                mPaymentReceived.SetCultureInfo(culture);
                // The payment field's currency label uses the received currency when one is set,
                // else the default currency string.
                mPaymentReceived.SetTextViewValue(mProcessData.mShippingTicketScanObj != null && mProcessData.mShippingTicketScanObj.PaymentReceivedCurrency != null ? mProcessData.mShippingTicketScanObj.PaymentReceivedCurrency.ToString() : Resources.GetString(Resource.String.CurrencyDefault));
                // Shown on the first resume that finds tax alerts; ShowTaxAlert sets the flag that
                // stops it repeating.
                if (mProcessData.mReRateResp.ShippingTicketDetails.TaxAlerts != null &&
                    mProcessData.mReRateResp.ShippingTicketDetails.TaxAlerts.Count > 0 && !IsTaxAlertDisplayed)
                {
                    ShowTaxAlert();
                }
            }
            catch (Exception ex)
            {
                //Unity Container
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, new string[] { "ShippingTicketPackageListFragment: OnResume Failed" });
            }
        }

        /// <summary>
        /// While the keyboard is up, the action bar holding the submit button is hidden. The header
        /// blocks are hidden too, unless the payment field has focus, in which case they are left
        /// as they are. When the keyboard closes, both come back under the same rule.
        /// </summary>
        public override void LayoutHeightChanged()
        {
            if (IsKeyBoardVisible(mContentView))
            {
                mActionLayout.Visibility = ViewStates.Gone;
                if (!mPaymentReceived.IsViewFocused())
                {
                    EnableHeader(false);
                }
            }
            else
            {
                mActionLayout.Visibility = ViewStates.Visible;

                if (!mPaymentReceived.IsViewFocused())
                {
                    EnableHeader(true);
                }
            }
        }

        private void EnableHeader(bool enableHeader)
        {
            // The header blocks are toggled only on Zebra and Belretia devices; on other devices
            // this call does nothing.
            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia()){
                if (enableHeader)
                {
                    mShippingTicketBlock.Visibility = ViewStates.Visible;
                    mPaymentRqdBlock.Visibility = ViewStates.Visible;
                    mPaymentRcvdBlock.Visibility = ViewStates.Visible;
                }
                else
                {
                    mShippingTicketBlock.Visibility = ViewStates.Gone;
                    mPaymentRqdBlock.Visibility = ViewStates.Gone;
                    mPaymentRcvdBlock.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order: the received amount must equal the required amount,
        /// then ValidatePackages must pass. Each failing check shows its own alert and returns
        /// before any progress dialog or network work starts. All exceptions are logged and not
        /// shown to the user.
        /// </summary>
        private void MSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                if (mProcessData != null)
                {
                    // Condition to check whether total recvd amt in view matches payment required
                    var paymentRecd = string.IsNullOrEmpty(mPaymentReceived.GetEditTextValue().Trim()) ? decimal.Zero : decimal.Parse(mPaymentReceived.GetEditTextValue());
                    if (!IsPaymentValid(mProcessData.mShippingTicketScanObj.PaymentRequired, paymentRecd))
                    {
                        ValidateAndHighlightEmptyView();
                        //Dialog when recvd amt doesn't matches payment required in shipping ticket
                        CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                        AlertDialog.SetupTitle(Resources.GetString(Resource.String.AlertErr));
                        // The message places the amount and the currency code with no space
                        // between them, between the prefix and suffix strings.
                        decimal? pmntRqd = mProcessData.mShippingTicketScanObj.PaymentRequired;
                        string pmntRqdCur = mProcessData.mShippingTicketScanObj.PaymentRequiredCurrency;
                        string strMsg = Resources.GetString(Resource.String.PaymentDetailsAlertMsg) + " " + pmntRqd.ToString() + pmntRqdCur + " " + Resources.GetString(Resource.String.PaymentDetailsAlertMsgSuffix);
                        AlertDialog.SetupMessage(strMsg);
                        // OK returns focus to the payment field so the amount can be corrected at
                        // once.
                        AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.TextOk), (senderAlert, args) =>
                        {
                            mPaymentReceived.SetFocused(true);
                            mPaymentReceived.UpdateViewState(true);
                            AlertDialog.Dismiss();
                        });
                        AlertDialog.Create();
                        AlertDialog.Show();
                        return;
                    }

                    // ValidatePackages also sets the submit button's enabled state and, on devices
                    // where the typed text is checked, may clear a mismatched barcode.
                    if (!ValidatePackages())
                    {
                        CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                        AlertDialog.SetupTitle(Resources.GetString(Resource.String.AlertErr));

                        string strMsg = Resources.GetString(Resource.String.DigitalVerficationErrMsg);
                        AlertDialog.SetupMessage(strMsg);
                        AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.TextOk), (senderAlert, args) =>
                        {
                            AlertDialog.Dismiss();
                        });
                        AlertDialog.Create();
                        AlertDialog.Show();
                        return;
                    }

                    // The progress dialog is posted to the UI thread; the submit and offline paths
                    // below both dismiss it.
                    Activity.RunOnUiThread(() =>
                    {
                        mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.TransDetailSubmit));
                        mProgressDialog.Show();
                    });

                    try
                    {
                        // Only the online path submits; offline, an alert is shown and nothing is
                        // sent.
                        if (IsNetworkAvailable())
                        {
                            // The manager is disposed by the background task once the submit
                            // has finished.
                            var dropoffManager = App.Container.Resolve<IShippingTicketDropOffManager>();
                            {
                                // The work runs off the UI thread. The currency label and the
                                // amount parsed at click time are copied into the scan object
                                // before SubmitShippingTicket receives it.
                                Task.Run(async () =>
                                {

                                    await Task.Delay(50); //workaround for overflow exception in Zebra due to duplicated enter action on keyboard
                                    mProcessData.mShippingTicketScanObj.PaymentReceivedCurrency = mPaymentReceived.GetTextViewValue();
                                    mProcessData.mShippingTicketScanObj.PaymentReceivedAmt = paymentRecd;
                                    using (dropoffManager)
                                    {
                                        return dropoffManager.SubmitShippingTicket(mProcessData.mShippingTicketScanObj);
                                    }

                                }).ContinueWith(x =>
                                {
                                    Activity.RunOnUiThread(() =>
                                    {
                                        mProgressDialog.Dismiss();
                                    });
                                    // Success needs a completed task, a non-null result and
                                    // IsSuccessResponse. Result is only read after Status shows
                                    // RanToCompletion, so a faulted task never reaches it.
                                    if (x != null && x.Status == TaskStatus.RanToCompletion && x.Result != null && x.Result.IsSuccessResponse)
                                    {
                                        // The server's PackageInfos replace the package list, and
                                        // the response is stored as both base and scan response in
                                        // ProcessData.
                                        mProcessData.mBaseResponse = x.Result;
                                        mProcessData.mShippingTicketScanObj.PreLabelPackages = x.Result.PackageInfos;
                                        mProcessData.mScanResp = x.Result;

                                        //Check LCO validation based on the tracking number
                                        ValidateLCOForPackageAndNavigate();
                                        TakeAction.PerformIncrementalSync(true, 0);
                                    }
                                    else
                                    {
                                        Activity.RunOnUiThread(() =>
                                        {
                                            // A completed response that failed shows the server's
                                            // ErrorMessage; a faulted or cancelled task shows the
                                            // generic submit-failure text.
                                            if (x != null && x.Status == TaskStatus.RanToCompletion && x.Result != null)
                                                HandleAlertResponse(x.Result.ErrorMessage);
                                            else
                                            {
                                                HandleAlertResponse(Activity.Resources.GetString(Resource.String.TransDetailSubmitFail));
                                            }
                                        });
                                    }
                                });
                            }
                        }
                        else
                        {
                            var NetworkHelper = new NetworkHelper();
                            // When offline, the APMC threshold message appears only if the sync
                            // limit is exceeded; otherwise the generic failure is shown. Both
                            // branches dismiss the progress dialog.
                            if (NetworkHelper.IsAPMCThresholdLimitExceedsForSync())
                            {
                                HandleAlertResponse(Utility.getAPMCOfflineErrorMessage());
                                mProgressDialog.Dismiss();
                            }
                            else
                            {
                                HandleAlertResponse(Activity.Resources.GetString(Resource.String.TransDetailSubmitFail));
                                mProgressDialog.Dismiss();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        //Unity Container
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, new string[] { "Error occured during Shipping ticket submission." });
                    }
                }
            }
            catch (Exception ex)
            {
                //Unity Container
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, new string[] { "ShippingTicketPackageListFragment: MSubmit_Click Failed" });
            }
        }

        /// <summary>
        /// Returns true, and enables submit, when no package lacks a barcode and, on devices where
        /// typed text is checked, every row's text matches its barcode. When DoPrint is true or the
        /// scan object is null, no check runs and the result is true.
        /// </summary>
        private bool ValidatePackages()
        {
            bool isMatch = true;
            PackageInfoDtls packageInfoDt = null;
            if (mProcessData.mShippingTicketScanObj != null && !mProcessData.mShippingTicketScanObj.DoPrint)
            {
                // Find returns the first package with a null Barcode, or null if every package has
                // one.
                packageInfoDt = mProcessData.mShippingTicketScanObj.PreLabelPackages.Find(itm => itm.Barcode==null);
                if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                {
                    if (packageInfoDt == null) //signifies that barcode of all of the packages have been scanned or manually entered
                    {
                        for (int i = 0; i < mProcessData.mShippingTicketScanObj.PreLabelPackages.Count; i++)
                        {
                            // On Zebra and Belretia devices the adapter also holds text typed for
                            // each row. A row with no text, or with text that does not match its
                            // barcode (case and surrounding spaces ignored), fails the check.
                            var manKeyed = adapter.GetTextAtPosition(i);
                            if (!string.IsNullOrEmpty(manKeyed))
                            {
                                //check only if user has entered any data
                                if (mProcessData.mShippingTicketScanObj.PreLabelPackages[i].Barcode.Code.ToUpper().Trim() != manKeyed.ToUpper().Trim())
                                {
                                	// A mismatched row loses its barcode, and the change is pushed
                                	// to TakeAction and the adapter, so that row must be scanned
                                	// again. The loop stops at the first failing row. Example:
                                	// barcode "ab12 " against typed "AB12" matches, while typed
                                	// "AB13" clears the row.
                                	mProcessData.mShippingTicketScanObj.PreLabelPackages[i].Barcode = null;
                                    TakeAction.SetProcessData(mProcessData);
                                   	adapter.updateData(mProcessData.mShippingTicketScanObj.PreLabelPackages);
                                    isMatch = false;
                                    break;
                                }
                                else
                                    continue;
                            }
                            else
                            {
                                isMatch = false;
                                break;
                            }
                        }
                    }
                }
            }

            // On other devices only the null-barcode check decides the result.
            if (packageInfoDt == null && isMatch)
            {
                mSubmitButton.Enabled = true;
                return true;
            }

            mSubmitButton.Enabled = false;
            return false;
        }

        private void ShowTaxAlert()
        {
            // The flag is set before the dialog is shown, so later resumes skip the alert however
            // this dialog ends.
            IsTaxAlertDisplayed = true;
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.AlertErr));
            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.ShippingTicketAlertMsg));
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.TextOk), (senderAlert, args) =>
            {
                mAlertDialog.Dismiss();
            });

            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        BuiltInScannerValidationParameter _Parameter;
        /// <summary>
        /// Publicly readable, but only the three Trigger methods in this class set it; each call
        /// replaces the previous request.
        /// </summary>
        public BuiltInScannerValidationParameter Parameter
        {
            get
            {
                return _Parameter;
            }
            private set
            {
                _Parameter = value;
            }
        }
        /// <summary>
        /// On Zebra and Belretia devices this only stores the scan request in Parameter for the
        /// built-in scanner to use. Other devices start ScanActivity with request code 10.
        /// </summary>
        public void TriggerScanAction(object data, int pos)
        {
            // The caller's list replaces PreLabelPackages; a value that is not a
            // List<PackageInfoDtls> becomes null under the as-cast.
            var list = data as List<PackageInfoDtls>;
            mProcessData.mShippingTicketScanObj.PreLabelPackages = list;
            var intent = new Intent(Activity, typeof(ScanActivity));
            var bundle = new Bundle();
            // The ticket, including the list just assigned, is serialized into the bundle, and the
            // row to fill travels as SHIPPING_TICKET_PRELABEL_POS.
            string eatObjString = Helpers.UtilityHelper.Serialize<ShippingTicketDtls>(mProcessData.mShippingTicketScanObj);
            bundle.PutString("SCAN_OBJECT", eatObjString);
            bundle.PutBoolean("IS_SHIPPING_TICKET_PRELABEL", true);
            bundle.PutInt("SHIPPING_TICKET_PRELABEL_POS", pos);
            bundle.PutString("TITLE", Resources.GetString(Resource.String.DropForTransportation));
            intent.PutExtra("SCAN_BUNDLE", bundle);
            int scanRequestCode = 10;
            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
            {
                this.Parameter = new BuiltInScannerValidationParameter
                {
                    Intent = intent,
                    Bundle = bundle,
                    RequestCode = scanRequestCode
                };
            }
            else
                Activity.StartActivityForResult(intent, scanRequestCode);
        }

        /// <summary>
        /// Exact decimal equality with no tolerance, so over- and underpayment both fail. For
        /// example, 12.5 and 12.50 are equal as decimals, but 12.49 against 12.50 fails.
        /// </summary>
        private bool IsPaymentValid(decimal req_val, decimal rec_val)
        {
            if (rec_val != req_val)
                return false;

            return true;
        }

        /// <summary>
        /// Refreshes the list from TakeAction, clears the payment field's focus, and revalidates.
        /// It then moves the scan target to the first row without a barcode code and scrolls that
        /// row to the top. If every row has a code, the target stays where it was.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                if (adapter != null)
                {
                    mProcessData = TakeAction.GetProcessData();
                    if (mProcessData != null && mProcessData.mShippingTicketScanObj.PreLabelPackages != null)
                    {
                        adapter.updateData(mProcessData.mShippingTicketScanObj.PreLabelPackages);
                    }
                }

                mPaymentReceived.SetFocused(false);
                ValidatePackages();
                for (int package = 0; package < mProcessData.mShippingTicketScanObj.PreLabelPackages.Count; package++)
                {
                    // A null Barcode and an empty Code both count as unscanned. Example: rows 0
                    // and 1 scanned and row 2 null sends the target and the scroll to row 2.
                    if (mProcessData.mShippingTicketScanObj.PreLabelPackages[package].Barcode == null || string.IsNullOrEmpty(mProcessData.mShippingTicketScanObj.PreLabelPackages[package].Barcode.Code))
                    {
                        TriggerScanDataSet(mProcessData.mShippingTicketScanObj.PreLabelPackages, package);
                        mLayoutManager.ScrollToPositionWithOffset(package, 0);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                //Unity Container
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, new string[] { "ShippingTicketPackageListFragment: UpdateData Failed" }); ;
            }
        }

        /// <summary>
        /// Same setup as TriggerScanAction, but the typed barcode is handed straight to the host
        /// activity's decoder. Outside Zebra and Belretia devices nothing runs beyond updating the
        /// package list.
        /// </summary>
        public void TriggerValidateAction(object data, int pos, string barcode)
        {
            // Like the other Trigger methods, this replaces PreLabelPackages even when the device
            // check below is false.
            var list = data as List<PackageInfoDtls>;
            mProcessData.mShippingTicketScanObj.PreLabelPackages = list;
            var intent = new Intent(Activity, typeof(ScanActivity));
            var bundle = new Bundle();
            string eatObjString = Helpers.UtilityHelper.Serialize<ShippingTicketDtls>(mProcessData.mShippingTicketScanObj);
            bundle.PutString("SCAN_OBJECT", eatObjString);
            bundle.PutBoolean("IS_SHIPPING_TICKET_PRELABEL", true);
            bundle.PutInt("SHIPPING_TICKET_PRELABEL_POS", pos);
            bundle.PutString("TITLE", Resources.GetString(Resource.String.DropForTransportation));
            intent.PutExtra("SCAN_BUNDLE", bundle);
            int scanRequestCode = 10;
            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
            {
                this.Parameter = new BuiltInScannerValidationParameter
                {
                    Intent = intent,
                    Bundle = bundle,
                    RequestCode = scanRequestCode
                };
                (Activity as HomeActivity).HandleDecodeData(barcode, false);
            }
        }

        /// <summary>
        /// Prepares the scan target for the given row without starting a scan. Only Zebra and
        /// Belretia devices store it.
        /// </summary>
        public void TriggerScanDataSet(object data, int pos)
        {
            var list = data as List<PackageInfoDtls>;
            mProcessData.mShippingTicketScanObj.PreLabelPackages = list;
            var intent = new Intent(Activity, typeof(ScanActivity));
            var bundle = new Bundle();
            string eatObjString = Helpers.UtilityHelper.Serialize<ShippingTicketDtls>(mProcessData.mShippingTicketScanObj);
            bundle.PutString("SCAN_OBJECT", eatObjString);
            bundle.PutBoolean("IS_SHIPPING_TICKET_PRELABEL", true);
            bundle.PutInt("SHIPPING_TICKET_PRELABEL_POS", pos);
            bundle.PutString("TITLE", Resources.GetString(Resource.String.DropForTransportation));
            intent.PutExtra("SCAN_BUNDLE", bundle);
            int scanRequestCode = 10;
            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
            {
                // OnActivityCreated calls this with row 0 and UpdateData with the first unscanned
                // row, so the stored request points at the row the next scan should fill.
                this.Parameter = new BuiltInScannerValidationParameter
                {
                    Intent = intent,
                    Bundle = bundle,
                    RequestCode = scanRequestCode
                };
            }
        }
        public override void OnPause()
        {
            base.OnPause();
            if (mContentView != null)
            {
                // Closes the soft keyboard when leaving, as long as the view exists.
                HideKeyboard(mContentView);
            }
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // RemoveOnGlobalLayoutListener exists from API 16 (Jelly Bean); older versions only
            // offer RemoveGlobalOnLayoutListener.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                mContentView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            }
            else
            {
                mContentView.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);
            }
        }

        /// <summary>
        /// Highlights only an empty field; a non-empty wrong amount is not highlighted here, though
        /// the alert's OK handler focuses the field in both cases.
        /// </summary>
        private void ValidateAndHighlightEmptyView()
        {
            if (string.IsNullOrEmpty(mPaymentReceived.GetEditTextValue()))
            {
                mPaymentReceived.SetFocused(true);
                mPaymentReceived.UpdateViewState(true);
            }
        }

        /// <summary>
        /// Runs on the submit continuation's background thread. If a message is built from the new
        /// package list, it is shown on the UI thread, and printing and navigation wait for OK.
        /// Otherwise it prints (when DoPrint is set) and navigates at once.
        /// </summary>
        private void ValidateLCOForPackageAndNavigate()
        {
            string LCOPopupMsg;
            //Check LCO validation based on the tracking number
            using (var barvalid = App.Container.Resolve<IBarcodeValidator>())
            {
                LCOPopupMsg = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetLCOMessageForTrackingNo(mProcessData.mShippingTicketScanObj.PreLabelPackages, false);
                if (!string.IsNullOrEmpty(LCOPopupMsg))
                {
                    Activity.RunOnUiThread(() =>
                    {
                        // The {TRACKING_NUMBER_TOKEN} placeholder in the template is replaced with
                        // the text returned for the packages.
                        string strMessage = Resources.GetString(Resource.String.StageLCOMsg).Replace("{TRACKING_NUMBER_TOKEN}", LCOPopupMsg);
                        CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.AlertErr));
                        mAlertDialog.SetupMessage(strMessage);

                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.TextOk), (sender, argmts) =>
                        {
                            mAlertDialog.Dismiss();

                            // The order is print first, then store ProcessData in TakeAction, then
                            // navigate to ShippingTicketSummary.
                            if (mProcessData.mShippingTicketScanObj.DoPrint)
                            {
                                ProcessPrint();
                            }
                            TakeAction.SetProcessData(mProcessData);
                            TakeAction.NavigateToView(EFragmentIdentifier.ShippingTicketSummary, "");
                        });
                        mAlertDialog.Create();
                        mAlertDialog.Show();


                    });
                }
                else
                {
                    if (mProcessData.mShippingTicketScanObj.DoPrint)
                    {
                        ProcessPrint();
                    }
                    TakeAction.SetProcessData(mProcessData);
                    TakeAction.NavigateToView(EFragmentIdentifier.ShippingTicketSummary, "");
                }
            }
        }

        /// <summary>
        /// Collects, for each package in list order, its label image and then its packing slip
        /// image, skipping nulls. For example, two packages with both images give label1, slip1,
        /// label2, slip2. Print is called even when the list is empty, and failures are logged as
        /// critical.
        /// </summary>
        public void ProcessPrint()
        {
            try
            {
                List<string> images = new List<string>();
                if (mProcessData.mShippingTicketScanObj.PreLabelPackages != null && mProcessData.mShippingTicketScanObj.PreLabelPackages.Count > 0)
                {
                    foreach (var item in mProcessData.mShippingTicketScanObj.PreLabelPackages)
                    {
                        if (item.LabelImage != null)
                            images.Add(item.LabelImage);

                        if (item.PackingSlipImage != null)
                            images.Add(item.PackingSlipImage);
                    }
                }
                this.Print(Activity, "ShippingTicketPrint",images,false);
            }
            catch (Exception ex)
            {
                //Unity Container
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, new string[] { "ProcessPrint Failed in ShippingTicketPackageListFragment Failed" }); ;
            }
        }
    }
}
