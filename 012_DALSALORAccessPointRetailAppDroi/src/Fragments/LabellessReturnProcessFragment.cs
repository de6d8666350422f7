/*
 * Runs the payment-and-prelabel step of a labelless return. It shows the shipper and the amount
 * due, reads the amount received and a prelabel barcode, lets the user attach VAT customer
 * details, and submits the package. All workflow state lives in a ProcessData object from
 * TakeAction: the fragment re-reads it on resume and in UpdateData, edits it in place, and saves
 * it back with SetProcessData before scans and most navigations so the next screen sees the typed
 * amount. The device flags choose between two input paths: a tap-to-scan view that opens
 * ScanActivity, or an edit field whose text goes to HomeActivity.HandleDecodeData. Continue runs
 * IsValidPackage and the VAT-detail checks, and submits only when the received amount equals the
 * required one. After a successful submit it runs the LCO check, prints if needed and moves to the
 * summary screen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using Android.Content;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Services;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// The scan action on the edit-field path casts Activity to HomeActivity, so that path expects
    /// to be hosted by a HomeActivity.
    /// </summary>
    public class LabellessReturnProcessFragment : BaseFragment
    {
        /// <summary>
        /// Debounce window in milliseconds, measured against SystemClock.ElapsedRealtime.
        /// mLastClickTime is shared by the scan actions, the VAT edit link and Continue, so any
        /// accepted tap blocks all of them for one second. For example, Continue accepted at 5000
        /// followed by a VAT edit tap at 5600 gives a gap of 600, which is under 1000, so the tap
        /// is ignored.
        /// </summary>
        private long mClickTimeDelay = 1000;
        View mContentView;
        TextView mShipperName;
        TextView mPaymentRequired;
        CustomPaymentEditText mPaymentReceived;
        /// <summary>
        /// Assigned only when both device checks are false and stays null otherwise, which is why
        /// each use of it is guarded by a null check.
        /// </summary>
        CustomScanTextView mPrelabelID;
        CustomScanEditText mPrelabelIDEditView;
        CustomCheckBox mVATCheck;
        View mVATDivider;
        TextView mVATEdit;
        TextView mPrelabelIDTitle;
        Button mContinueButton;
        /// <summary>
        /// Shared workflow state, reloaded from TakeAction.GetProcessData in OnCreateView, OnResume
        /// and UpdateData. It is edited in place and written back with TakeAction.SetProcessData.
        /// </summary>
        ProcessData mProcessData;
        /// <summary>
        /// Time of the last accepted tap. It starts at 0, so the first tap passes unless it comes
        /// within a second of boot.
        /// </summary>
        private long mLastClickTime = 0;
        /// <summary>
        /// Created on the UI thread when a submission starts. It is dismissed in the submit
        /// continuation, and again in ValidateLCOForPackageAndNavigate when printing without an LCO
        /// message.
        /// </summary>
        CustomProgressDialog mProgressDialog;
        LinearLayout mPaymentReceivedBlock;
        LinearLayout mPaymentRequiredBlock;
        /// <summary>
        /// Cached results of the Utility device checks, set in OnCreateView. IsValidPackage,
        /// UpdateViewData and Continue read these copies, while the branches in OnCreateView call
        /// Utility directly.
        /// </summary>
        bool IsZebraDevice;
        bool IsDeviceBelongsToBelretia;
        /// <summary>
        /// Read once in OnCreate. It decides whether the VAT flows go through the customer-type
        /// selection screen, and which rule sets the VAT checkbox state.
        /// </summary>
        bool isCustomerTypeSelectionSupported;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Turns off the shared scan button while this fragment is created. Scanning here
            // starts from the prelabel views instead.
            TakeAction.EnableScanButton(false);
            // The manager is resolved from the Unity container only for this flag. A separate
            // instance is resolved later for the submission.
            var labellessManager = App.Container.Resolve<ILabellessReturnManager>();
            isCustomerTypeSelectionSupported = labellessManager.IsCustomerTypeSelectionSupported();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated with attachToRoot false. The view is returned at the end of the method and
            // kept in mContentView for the sync-timer and keyboard helpers.
            mContentView = inflater.Inflate(Resource.Layout.FragmentLabellessReturnProcess, container, false);
            mShipperName = mContentView.FindViewById<TextView>(Resource.Id.mTextView_LRP_ShipperName);
            mPaymentRequired = mContentView.FindViewById<TextView>(Resource.Id.mTextView_PaymentRequiredAmount);
            mPaymentReceived = mContentView.FindViewById<CustomPaymentEditText>(Resource.Id.mEditText_LRP_AmountReceived);
            mVATCheck = mContentView.FindViewById<CustomCheckBox>(Resource.Id.mCheckBox_LRP_CollectVAT);
            mVATDivider = mContentView.FindViewById<View>(Resource.Id.mView_LRP_VAT_Seperator);
            mVATEdit = mContentView.FindViewById<TextView>(Resource.Id.mTextView_LRP_VAT_Edit);
            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.mButton_LRP_Continue);
            mPaymentRequiredBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.mLinearLayout_PaymentRequired);
            mPaymentReceivedBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.mLinearLayout_PaymentReceived);

            // Uses Click rather than a checked-change event, so it fires only on a user tap and
            // not when UpdateViewData sets Checked in code.
            mVATCheck.Click += MCheckboxButton_Click;

            IsZebraDevice = Utility.IsZebraDevice;
            IsDeviceBelongsToBelretia = Utility.IsDeviceBelongsToBelretia();

            mPrelabelIDTitle = mContentView.FindViewById<TextView>(Resource.Id.mTextView_LRP_PrelabelIDTitle);
            mProcessData = TakeAction.GetProcessData();
            // The texts differ only for country code PL with a recipient-paid shipper. Every other
            // case, including PL with a null shipper, uses the shared VAT text and VAT_Edit_Italy.
            // ToUpper lets a lower-case "pl" match as well.
            if (Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
            {
                if (mProcessData.mLabellessReturnDtls.Shipper != null && mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Recipient)
                {
                    mVATCheck.Text = Resources.GetString(Resource.String.VAT_Check_Text_Poland);
                    mVATEdit.Text = Resources.GetString(Resource.String.VAT_Edit);
                }
                else
                {
                    mVATCheck.Text = Resources.GetString(Resource.String.VAT_Check_Text);
                    mVATEdit.Text = Resources.GetString(Resource.String.VAT_Edit_Italy);
                }
            }
            else
            {
                mVATCheck.Text = Resources.GetString(Resource.String.VAT_Check_Text);
                mVATEdit.Text = Resources.GetString(Resource.String.VAT_Edit_Italy);
            }

            // The tap-to-scan view is used only on devices without a built-in scanner. Zebra and
            // Belretia devices type or scan into the edit field.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
            {
                mPrelabelID = mContentView.FindViewById<CustomScanTextView>(Resource.Id.mEditText_LPR_PrelabelID);
            }
            // The edit field is always looked up because it is the fallback input whenever
            // mPrelabelID is not used.
            mPrelabelIDEditView = mContentView.FindViewById<CustomScanEditText>(Resource.Id.mEditText_LPR_PrelabelIDManualScan);
            // Exactly one of the two prelabel inputs is shown. If mPrelabelID was not found, the
            // edit field is made visible instead.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia() && mPrelabelID != null)
            {
                mPrelabelID.Visibility = ViewStates.Visible;
                mPrelabelIDEditView.Visibility = ViewStates.Gone;
            }
            else
            {
                mPrelabelIDEditView.Visibility = ViewStates.Visible;
            }

            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia() && mPrelabelID != null)
            {
                // The tap-to-scan action debounces the tap and copies the typed amount into
                // mProcessData. It saves the state so it survives the trip to ScanActivity, then
                // starts ScanActivity with a bundle marking a labelless return. The result comes
                // back to the host activity's OnActivityResult under request code 9.
                mPrelabelID.SetScanAction(new EventHandler((senderAlert, args) =>
                {
                    if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
                    {
                        return;
                    }
                    mLastClickTime = SystemClock.ElapsedRealtime();
                    // decimal.TryParse uses the current culture. For example, "12.50" becomes
                    // 12.50 where the decimal separator is a dot. If the text does not parse, the
                    // previous PaymentRcvdAmt is kept.
                    if (mPaymentReceived.GetEditTextValue() != string.Empty)
                    {
                        decimal tempPRAmt;
                        tempPRAmt = 0m;

                        if (decimal.TryParse(mPaymentReceived.GetEditTextValue(), out tempPRAmt))
                        {
                            mProcessData.mLabellessReturnDtls.PaymentRcvdAmt = tempPRAmt;
                        }
                    }
                    TakeAction.SetProcessData(mProcessData);
                    Intent intent = new Intent(Activity, typeof(ScanActivity));
                    Bundle bundle = new Bundle();
                    bundle.PutBoolean("IS_LABELLESS_RETURN", true);
                    bundle.PutString("TITLE", Resources.GetString(Resource.String.ScanTitle_LabellessReturnPackage));
                    intent.PutExtra("SCAN_BUNDLE", bundle);
                    int REQUEST_CODE = 9;
                    if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                    {
                        Activity.StartActivityForResult(intent, REQUEST_CODE);
                    }
                }));
            }
            else
            {
                // On the edit-field path the same amount capture and save happen. The typed
                // prelabel text is then passed to HomeActivity.HandleDecodeData with false, as
                // though it had been scanned, and no ScanActivity is started.
                mPrelabelIDEditView.SetScanAction(new EventHandler((senderAlert, args) =>
                {
                    if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
                    {
                        return;
                    }
                    mLastClickTime = SystemClock.ElapsedRealtime();
                    if (mPaymentReceived.GetEditTextValue() != string.Empty)
                    {
                        decimal tempPRAmt;
                        tempPRAmt = 0m;

                        if (decimal.TryParse(mPaymentReceived.GetEditTextValue(), out tempPRAmt))
                        {
                            mProcessData.mLabellessReturnDtls.PaymentRcvdAmt = tempPRAmt;
                        }
                    }
                    TakeAction.SetProcessData(mProcessData);
                    Intent intent = new Intent(Activity, typeof(ScanActivity));
                    Bundle bundle = new Bundle();
                    bundle.PutBoolean("IS_LABELLESS_RETURN", true);
                    bundle.PutString("TITLE", Resources.GetString(Resource.String.ScanTitle_LabellessReturnPackage));
                    intent.PutExtra("SCAN_BUNDLE", bundle);
                    int REQUEST_CODE = 9;
                    (Activity as HomeActivity).HandleDecodeData(mPrelabelIDEditView.GetText(), false);
                }));
            }

            mContinueButton.Click += MContinueButton_Click;
            // Routing for the VAT edit link. Without customer-type support it always goes to VAT
            // details. With support, PL with a recipient-paid shipper goes to VAT details, and
            // every other case goes to customer-type selection.
            mVATEdit.Click += (senderAlert, args) =>
           {
               if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
               {
                   return;
               }
               mLastClickTime = SystemClock.ElapsedRealtime();
               // Saved before any branch, so the route without customer-type support also carries
               // the current state.
               TakeAction.SetProcessData(mProcessData);

               if (isCustomerTypeSelectionSupported)
               {
                   if (Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
                   {
                       if (mProcessData.mLabellessReturnDtls.Shipper != null && mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Recipient)
                       {
                           TakeAction.SetProcessData(mProcessData);
                           TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_Details);
                       }
                       else
                       {
                           TakeAction.SetProcessData(mProcessData);
                           TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_CustomerTypeSelection);
                       }
                   }
                   else
                   {
                       TakeAction.SetProcessData(mProcessData);
                       TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_CustomerTypeSelection);
                   }
               }
               else
               {
                   TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_Details);
               }
           };
            return mContentView;
        }

        /// <summary>
        /// Other screens (scan, VAT details, customer type) change the shared ProcessData, so it is
        /// re-read here before the views are refilled. UpdateViewData must run after
        /// GetProcessData, or the views would show the old state.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            // Tells the shared TakeAction helper that no pop is required while this screen is
            // showing.
            TakeAction.SetPopIsRequired(false);

            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            UpdateViewData();
            // Runs last so the empty-amount highlight is applied after UpdateViewData has refilled
            // the amount field.
            ValidateAndHighlightEmptyView();
        }

        /// <summary>
        /// The checks run in order and each one returns early on failure: package validity, then
        /// VAT details for PL, then VAT details for IT, then the amount match. Submission only
        /// happens when the device is online.
        /// </summary>
        private void MContinueButton_Click(object msender, EventArgs e)
        {
            if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
            {
                return;
            }
            mLastClickTime = SystemClock.ElapsedRealtime();
            // IsValidPackage also changes state: it can clear the stored barcode and the edit
            // field, and it enables or disables Continue.
            if (!IsValidPackage())
            {
                string mErrorMessage = string.Empty;

                // An empty amount takes priority over a missing prelabel. If neither branch
                // matches, for example a typed prelabel that differs from the stored barcode,
                // mErrorMessage stays empty when it reaches HandleAlertResponse.
                if (mPaymentReceived.GetEditTextValue() == string.Empty)
                {
                    mErrorMessage = Resources.GetString(Resource.String.Error_EnterAmountReceived);
                }
                else if (((!IsZebraDevice || !IsDeviceBelongsToBelretia) && mPrelabelID != null && string.IsNullOrEmpty(mPrelabelID.GetText())) || ((IsZebraDevice || IsDeviceBelongsToBelretia) && (string.IsNullOrEmpty(mPrelabelIDEditView.GetText()))))
                {
                    mErrorMessage = Resources.GetString(Resource.String.Error_EnterPrelabelID);
                    // On the flagged devices a missing prelabel also drops any stored barcode and
                    // disables Continue until a valid entry is made.
                    if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                    {

                        mProcessData.mLabellessReturnDtls.Barcode = null;
                        mContinueButton.Enabled = false;
                    }

                }

                // Re-highlights the empty amount field and shows the chosen message, both run
                // through RunOnUiThread.
                Activity.RunOnUiThread(() =>
                {
                    ValidateAndHighlightEmptyView();
                    HandleAlertResponse(mErrorMessage);
                });
                return;
            }

            // For PL with customer-type support, a recipient-paid return must have CustomerDtls
            // before submitting. Other payers and other countries skip this check.
            if (isCustomerTypeSelectionSupported && Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
            {
                if (mProcessData.mLabellessReturnDtls.Shipper != null && mProcessData.mLabellessReturnDtls.Shipper.Payer.Equals(EPayer.Recipient) && mProcessData.mLabellessReturnDtls.CustomerDtls == null)
                {
                    string mErrorMessage = string.Empty;
                    mErrorMessage = Resources.GetString(Resource.String.Error_VATNotSelected_Poland);
                    Activity.RunOnUiThread(() =>
                    {
                        HandleAlertResponse(mErrorMessage);
                    });
                    return;
                }
            }

            // Same rule for IT, differing only in the error text. Countries other than PL and IT
            // have no VAT-detail requirement here.
            if (isCustomerTypeSelectionSupported && Utility.GetAccessPointDetails().CountryCode.ToUpper() == "IT")
            {
                if (mProcessData.mLabellessReturnDtls.Shipper != null && mProcessData.mLabellessReturnDtls.Shipper.Payer.Equals(EPayer.Recipient) && mProcessData.mLabellessReturnDtls.CustomerDtls == null)
                {
                    string mErrorMessage = string.Empty;
                    mErrorMessage = Resources.GetString(Resource.String.Error_VATNotSelected_Italy);
                    Activity.RunOnUiThread(() =>
                    {
                        HandleAlertResponse(mErrorMessage);
                    });
                    return;
                }
            }

            // IsValidPackage already rejected an empty amount, so execution always enters this
            // branch.
            if (mPaymentReceived.GetEditTextValue() != string.Empty)
            {
                decimal tempPRAmt;
                tempPRAmt = 0m;

                if (decimal.TryParse(mPaymentReceived.GetEditTextValue(), out tempPRAmt))
                {
                    mProcessData.mLabellessReturnDtls.PaymentRcvdAmt = tempPRAmt;
                }
                // Uses exact decimal equality, which ignores trailing zeros. For example, a
                // required 12.50 matches a typed "12.5", while 12.49 goes to the mismatch branch.
                // If the text did not parse, the previously stored PaymentRcvdAmt is compared.
                if (mProcessData.mLabellessReturnDtls.PaymentRcvdAmt == mProcessData.mLabellessReturnDtls.PaymentReqdAmt)
                {
                    // Marks the package with scan type "XD" before submission.
                    mProcessData.mLabellessReturnDtls.ScanType = "XD";
                    if (IsNetworkAvailable())
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.Text_Dialog_SubmittingToFleet));
                            mProgressDialog.Show();
                        });
                        // The encryption and submission run on a thread pool task so the UI thread
                        // stays free for the progress dialog. The 50 ms wait gives the posted
                        // dialog a chance to show first.
                        Task.Run(async () =>
                        {
                            await Task.Delay(50);

                            var encryptionHelper = App.Container.Resolve<IEncryptionHelper>();
                            // Runs only when a non-empty VAT id exists. The id is encrypted with a
                            // symmetric key, that key is itself encrypted asymmetrically, and both
                            // results are stored on CustomerDtls for the submission.
                            if (mProcessData.mLabellessReturnDtls.CustomerDtls != null && !string.IsNullOrEmpty(mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId))
                            {
                                var encryptedData = encryptionHelper.SymmetricEncrypt(mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId);
                                var encryptedKey = encryptionHelper.AsymmetricEncrypt(encryptedData.Key);

                                mProcessData.mLabellessReturnDtls.CustomerDtls.EncryptedCustomerVatId = encryptedData.CipherText;
                                mProcessData.mLabellessReturnDtls.CustomerDtls.EncryptionKey = encryptedKey;
                            }

                            var labellessManager = App.Container.Resolve<ILabellessReturnManager>();
                            // The manager's response becomes the task result, which the
                            // continuation reads through x.Result.
                            return labellessManager.SubmitLabellessReturnPackage(mProcessData.mLabellessReturnDtls);
                        }).ContinueWith(x =>
                        {
                            // The continuation runs off the UI thread, so dismissing the dialog is
                            // posted through RunOnUiThread.
                            Activity.RunOnUiThread(() =>
                            {
                                mProgressDialog.Dismiss();
                            });
                            // A faulted task is logged and then treated as a null response. This
                            // sends it to the failure branch without rethrowing when x.Result is
                            // read.
                            if (x.IsFaulted)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, x.Exception, "LabelLessReturnProcessFragment-> MContinueButton_Click: Submission failed");
                            }
                            var oLabellessReturnResp = x.IsFaulted ? null : x.Result;
                            // On success the server's LabellessReturnDtls replace the local ones,
                            // which may carry TrackingNumber, LabelImage, PackingSlipImage and
                            // DoPrint. The state is saved before ValidateLCOForPackageAndNavigate
                            // reads it, and a background incremental sync is then started.
                            if (oLabellessReturnResp != null && oLabellessReturnResp.IsSuccessResponse)
                            {
                                mProcessData.mBaseResponse = oLabellessReturnResp;
                                mProcessData.mLabellessReturnDtls = oLabellessReturnResp.LabellessReturnDtls;
                                TakeAction.SetProcessData(mProcessData);
                                ValidateLCOForPackageAndNavigate();
                                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "LabelLessReturnProcessFragment-> MContinueButton_Click: Triggering incremental sync in background thread");
                                TakeAction.PerformIncrementalSync(true, 0);
                            }
                            else
                            {
                                // In demo mode a failed or faulted submission still continues to
                                // the LCO check and the summary. Otherwise the server's error
                                // message is shown, or the generic application message when there
                                // is no response.
                                if (App.IsDemoRunning)
                                {
                                    ValidateLCOForPackageAndNavigate();
                                }
                                else
                                {
                                    Activity.RunOnUiThread(() =>
                                    {
                                        HandleAlertResponse(oLabellessReturnResp?.ErrorMessage ?? Utility.GetApplicationExceptionMessage());

                                    });
                                }

                            }
                        });
                    }
                    else
                    {
                        // When offline, the message depends on whether the APMC sync threshold has
                        // been exceeded. No submission is attempted and the user stays on this
                        // screen.
                        NetworkHelper networkHelper = new NetworkHelper();
                        if (networkHelper.IsAPMCThresholdLimitExceedsForSync())
                        {
                            HandleAlertResponse(Utility.getAPMCOfflineErrorMessage());
                            mProgressDialog?.Dismiss();
                        }
                        else
                        {
                            HandleAlertResponse(Resources.GetString(Resource.String.Error_Offline));
                        }

                    }
                }
                else
                {
                    // On a mismatch the field is cleared and focused, and the message tokens are
                    // filled in. For example, a PaymentReqdAmt of 12.5 with a null currency gives
                    // "12.5" and the EUR currency-code resource.
                    Activity.RunOnUiThread(() =>
                    {

                        string mAmount = "";
                        string mCurreny = "";
                        if (mProcessData != null)
                        {
                            mAmount = mProcessData.mLabellessReturnDtls != null ? ((double)mProcessData.mLabellessReturnDtls.PaymentReqdAmt).ToString() : "";
                            mCurreny = mProcessData.mLabellessReturnDtls.PaymentReqdCurrency != null ? mProcessData.mLabellessReturnDtls.PaymentReqdCurrency.ToString() : Resources.GetString(Resource.String.EUR_Currency_List_Code);

                        }
                        mPaymentReceived.SetEditTextValue(string.Empty);
                        mPaymentReceived.SetFocused(true);
                        mPaymentReceived.UpdateViewState(true);
                        string mErrorMessage = Resources.GetString(Resource.String.Error_EnterAmountMatch);
                        mErrorMessage = mErrorMessage.Replace("{PAYMENTS_DUE_AMOUNT_TOKEN}", mAmount.ToString()).Replace("{PAYMENTS_DUE_CURRENCY_TOKEN}", mCurreny);
                        HandleAlertResponse(mErrorMessage);
                    });
                }
            }
        }


        /// <summary>
        /// Returns whether Continue may proceed. The amount must be non-empty. Unless DoPrint is
        /// set, a prelabel is required, and on the flagged devices it must exactly match the stored
        /// Barcode.Code. Side effects: a valid result enables Continue. An invalid result with an
        /// amount typed clears the edit field on the flagged devices, nulls the barcode and
        /// disables Continue. An invalid result with an empty amount leaves the button unchanged.
        /// </summary>
        private bool IsValidPackage()
        {
            bool isValidPackage = true;
            if (mPaymentReceived.GetEditTextValue() == string.Empty)
            {
                isValidPackage = false;

            }
            if (!mProcessData.mLabellessReturnDtls.DoPrint)
            {
                if (IsZebraDevice || IsDeviceBelongsToBelretia)
                {
                    if (string.IsNullOrEmpty(mPrelabelIDEditView.GetText()))
                    {
                        isValidPackage = false;
                    }

                    // The stored barcode must exist, have a non-empty code and equal the typed
                    // text. For example, a stored "ABC" and a typed "ABD" fail, and a missing
                    // barcode always fails.
                    if (mProcessData != null && mProcessData.mLabellessReturnDtls != null && mProcessData.mLabellessReturnDtls.Barcode != null && !(string.IsNullOrEmpty(mProcessData.mLabellessReturnDtls.Barcode.Code)))
                    {
                        if (mPrelabelIDEditView.GetText() != mProcessData.mLabellessReturnDtls.Barcode.Code)
                        {
                            isValidPackage = false;
                        }
                    }
                    else
                    {

                        isValidPackage = false;
                    }
                }
                else
                {
                    // The tap-to-scan path only checks that the view is non-empty. It does not
                    // compare against the stored barcode, and a null view adds no check.
                    if (mPrelabelID != null && string.IsNullOrEmpty(mPrelabelID.GetText()))
                    {
                        isValidPackage = false;
                    }


                }

            }
            if (!isValidPackage)
            {
                // The reset only happens once an amount is typed, so an empty amount alone never
                // wipes a scanned barcode.
                if (mPaymentReceived.GetEditTextValue() != string.Empty)
                {
                    if (IsZebraDevice || IsDeviceBelongsToBelretia)
                    {
                        mPrelabelIDEditView.SetText(string.Empty);
                    }
                    mProcessData.mLabellessReturnDtls.Barcode = null;
                    mContinueButton.Enabled = false;

                }

            }
            else
            {
                mContinueButton.Enabled = true;
            }

            return isValidPackage;
        }

        /// <summary>
        /// Refills every view from mProcessData and ends with IsValidPackage to set the Continue
        /// button's state. The checkbox is reset first so that a stale check from an earlier visit
        /// is not carried over.
        /// </summary>
        private void UpdateViewData()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "LabelLessProcessFragment-> Current culture is " + System.Globalization.CultureInfo.CurrentCulture.EnglishName);
            mVATCheck.Checked = false;
            if (mProcessData.mLabellessReturnDtls != null)
            {
                // When a Shipper is present, its AccountInformation is read without a null check.
                mShipperName.Text = mProcessData.mLabellessReturnDtls.Shipper != null ? mProcessData.mLabellessReturnDtls.Shipper.AccountInformation.AccountName : string.Empty;
                var culture = GetCultureInfo();
                // The required amount is formatted with the pattern "#0.00" and followed by the
                // currency. A null currency falls back to the EUR currency-code resource.
                mPaymentRequired.Text = mProcessData.mLabellessReturnDtls != null ? ((double)mProcessData.mLabellessReturnDtls.PaymentReqdAmt).ToLocalizedNumberFormat("#0.00") + " " + (mProcessData.mLabellessReturnDtls.PaymentReqdCurrency != null ? mProcessData.mLabellessReturnDtls.PaymentReqdCurrency : Resources.GetString(Resource.String.EUR_Currency_List_Code)) : string.Empty;
                mPaymentReceived.SetCultureInfo(culture);
                // Currency label fallback chain: the received currency, then the required
                // currency, then the EUR resource.
                mPaymentReceived.SetTextViewValue(mProcessData.mLabellessReturnDtls.PaymentRcvdCurrency != null ? (mProcessData.mLabellessReturnDtls.PaymentRcvdCurrency).ToString() : mProcessData.mLabellessReturnDtls.PaymentReqdCurrency != null ? mProcessData.mLabellessReturnDtls.PaymentReqdCurrency.ToString() : Resources.GetString(Resource.String.EUR_Currency_List_Code));
                // Only amounts above zero are shown. A stored 0 leaves the field empty, which
                // IsValidPackage then treats as a missing amount.
                mPaymentReceived.SetEditTextValue(mProcessData.mLabellessReturnDtls != null && (mProcessData.mLabellessReturnDtls.PaymentRcvdAmt) > 0 ? (mProcessData.mLabellessReturnDtls.PaymentRcvdAmt).ToLocalizedNumberFormat("#0.00") : string.Empty);

                if (!IsZebraDevice && !IsDeviceBelongsToBelretia && mPrelabelID != null)
                {
                    mPrelabelID.SetText(mProcessData.mLabellessReturnDtls.Barcode != null && mProcessData.mLabellessReturnDtls.Barcode.Code != null ? mProcessData.mLabellessReturnDtls.Barcode.Code : string.Empty);
                }
                else
                {
                    mPrelabelIDEditView.SetText(mProcessData.mLabellessReturnDtls.Barcode != null && mProcessData.mLabellessReturnDtls.Barcode.Code != null ? mProcessData.mLabellessReturnDtls.Barcode.Code : string.Empty);
                }
                //CHECK VAT CHECKBOX VISIBILITY
                if (mProcessData.mLabellessReturnDtls.Shipper != null && mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Recipient)
                {
                    mVATCheck.Visibility = ViewStates.Visible;
                    // The edit link and its divider appear only once CustomerDtls with a non-null
                    // CustomerName exist. Otherwise they are made invisible and unclickable.
                    if (mProcessData.mLabellessReturnDtls.CustomerDtls != null && mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerName != null)
                    {
                        mVATDivider.Visibility = ViewStates.Visible;
                        mVATEdit.Visibility = ViewStates.Visible;
                        mVATEdit.Clickable = true;
                    }
                    else
                    {
                        mVATDivider.Visibility = ViewStates.Invisible;
                        mVATEdit.Visibility = ViewStates.Invisible;
                        mVATEdit.Clickable = false;
                    }
                }
                else
                {
                    // With no shipper, or a payer other than Recipient, the whole VAT row is
                    // hidden.
                    mVATDivider.Visibility = ViewStates.Invisible;
                    mVATEdit.Visibility = ViewStates.Invisible;
                    mVATCheck.Visibility = ViewStates.Invisible;
                    mVATEdit.Clickable = false;
                }

                //CHECK TO SEE IF VAT CHECKBOX IS SELECTED
                if (isCustomerTypeSelectionSupported)
                {                 
                    // With customer-type support, the box is checked when CustomerDtls exist and
                    // CustomerName is not the empty string, so a null name also counts as checked.
                    // A checked box is then disabled.
                    mVATCheck.Checked = mProcessData.mLabellessReturnDtls != null && mProcessData.mLabellessReturnDtls.CustomerDtls != null && mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerName != string.Empty ? true : false;
                    if (mVATCheck.Checked) { 
                    mVATCheck.Enabled = false;
                    }
                }
                else
                {
                    // Without customer-type support, the box is checked only when CustomerDtls
                    // carry a VAT id that is neither null nor empty.
                    mVATCheck.Checked = mProcessData.mLabellessReturnDtls != null && mProcessData.mLabellessReturnDtls.CustomerDtls != null ? (mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId != null && mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId != string.Empty ? true : false) : false;

                }
                // When DoPrint is set, the prelabel title and input are hidden and made
                // unclickable, which matches IsValidPackage skipping the prelabel checks in that
                // case.
                if (!IsZebraDevice && !IsDeviceBelongsToBelretia)
                {
                    if (mPrelabelID != null)
                    {
                        mPrelabelIDTitle.Visibility = mProcessData.mLabellessReturnDtls.DoPrint ? ViewStates.Gone : ViewStates.Visible;
                        mPrelabelID.Visibility = mProcessData.mLabellessReturnDtls.DoPrint ? ViewStates.Gone : ViewStates.Visible;
                        mPrelabelID.Clickable = mProcessData.mLabellessReturnDtls.DoPrint ? false : true;
                    }
                }
                else
                {
                    if (mPrelabelIDEditView != null)
                    {
                        mPrelabelIDTitle.Visibility = mProcessData.mLabellessReturnDtls.DoPrint ? ViewStates.Gone : ViewStates.Visible;
                        mPrelabelIDEditView.Visibility = mProcessData.mLabellessReturnDtls.DoPrint ? ViewStates.Gone : ViewStates.Visible;
                        mPrelabelIDEditView.Clickable = mProcessData.mLabellessReturnDtls.DoPrint ? false : true;
                    }
                }

                // The amount due and amount received blocks appear only for a recipient-paid
                // shipper. With a null shipper their visibility is left as it was.
                if (mProcessData.mLabellessReturnDtls.Shipper != null)
                {
                    mPaymentRequiredBlock.Visibility = mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Recipient ? ViewStates.Visible : ViewStates.Gone;
                    mPaymentReceivedBlock.Visibility = mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Recipient ? ViewStates.Visible : ViewStates.Gone;
                }
            }


            // Called only for its side effect of enabling or disabling Continue. The returned
            // value is not used.
            IsValidPackage();
        }

        void MCheckboxButton_Click(object msender, EventArgs e)
        {
            // Android flips a checkbox's state before raising Click, so Checked here already holds
            // the state the user just chose.
            var checkBox = msender as CheckBox;
            if (checkBox.Checked)
            {
                // store the entered amount in Proces Data.
                if (mPaymentReceived.GetEditTextValue() != string.Empty)
                {
                    decimal tempPRAmt;
                    tempPRAmt = 0m;

                    if (decimal.TryParse(mPaymentReceived.GetEditTextValue(), out tempPRAmt))
                    {
                        mProcessData.mLabellessReturnDtls.PaymentRcvdAmt = tempPRAmt;
                    }
                }

                // Navigation happens only when no customer details exist yet. Checking the box
                // while details are present leaves the user on this screen.
                if (mProcessData.mLabellessReturnDtls.CustomerDtls == null)
                {
                    if (isCustomerTypeSelectionSupported)
                    {
                        // PL presets the Business customer type and goes straight to VAT details.
                        // Other countries open customer-type selection without calling
                        // SetProcessData first.
                        if (Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
                        {
                            mProcessData.SelectedCustomerType = CustomerType.Business;
                            TakeAction.SetProcessData(mProcessData);
                            TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_Details);

                        }
                        else
                        {
                            TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_CustomerTypeSelection);
                        }
                    }
                    else
                    {
                        // Without customer-type support the type is set to None and the user goes
                        // straight to VAT details.
                        mProcessData.SelectedCustomerType = CustomerType.None;
                        TakeAction.SetProcessData(mProcessData);
                        TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_Details);
                    }
                }
            }
            else
            {
                // Unchecking discards the VAT details, customer type and country in memory and
                // hides the edit link. These changes reach TakeAction only at the next
                // SetProcessData.
                mProcessData.mLabellessReturnDtls.CustomerDtls = null;
                mProcessData.SelectedCustomerType = CustomerType.None;
                mProcessData.SelectedCountry = null;


                mVATDivider.Visibility = ViewStates.Invisible;
                mVATEdit.Visibility = ViewStates.Invisible;
                mVATEdit.Clickable = false;
            }
        }

        /// <summary>
        /// Public refresh entry point. It reloads the shared state and refills the views, and any
        /// exception is logged and swallowed so the caller carries on.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                mProcessData = TakeAction.GetProcessData();
                UpdateViewData();
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, e, "UpdateData Failed in LabellessReturnProcessFragment");
            }
        }

        private void ValidateLCOForPackageAndNavigate()
        {
            using var barcodeValidator = App.Container.Resolve<IBarcodeValidator>();

            string mLCOMessage;

            // A non-empty result means an LCO message applies. The dialog text is built from the
            // LCO_DialogMessage resource with the tracking number inserted, not from mResult
            // itself.
            string mResult = Utility.GetLCOMessageForSingleTrackingNo(mProcessData.mLabellessReturnDtls.TrackingNumber);
            if (!string.IsNullOrEmpty(mResult))
            {
                //get the return message
                mLCOMessage = Resources.GetString(Resource.String.LCO_DialogMessage).Replace("{TRACKING_NUMBER_TOKEN}", mProcessData.mLabellessReturnDtls.TrackingNumber);
            
                Activity.RunOnUiThread(() =>
                {
                    var mAlertDialog = new CustomAlertDialog(Activity);
                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.Success_SubmissionComplete));
                    mAlertDialog.SetupMessage(mLCOMessage);
                    // Pressing OK prints first when DoPrint is set, then saves the state and moves
                    // to the summary screen.
                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.Text_Okay_Button), (sender, argmts) =>
                    {
                        mAlertDialog?.Dismiss();

                        if (mProcessData.mLabellessReturnDtls != null && mProcessData.mLabellessReturnDtls.DoPrint)
                        {
                            ProcessPrint();
                        }

                        TakeAction.SetProcessData(mProcessData);
                        TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_Summary);
                    });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                });
                return;

            }
            else
            {
                // Without an LCO message, the progress dialog is dismissed before printing when
                // DoPrint is set. Then the state is saved and the summary screen is shown
                // directly.
                if (mProcessData.mLabellessReturnDtls != null && mProcessData.mLabellessReturnDtls.DoPrint)
                {
                    mProgressDialog.Dismiss();
                    ProcessPrint();
                }

                TakeAction.SetProcessData(mProcessData);
                TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_Summary);
            }
        }

       /// <summary>
       /// Collects the label and then the packing slip, skipping any that are null, and hands the
       /// list to Print under the "LabellessPrint" name. With neither image the list is empty.
       /// </summary>
       public void ProcessPrint()
        {
            List<string> pdfFilePaths = new List<string>();
            if (mProcessData.mLabellessReturnDtls != null && mProcessData.mLabellessReturnDtls.LabelImage != null)
            {
                pdfFilePaths.Add(mProcessData.mLabellessReturnDtls.LabelImage);
            }
            if (mProcessData.mLabellessReturnDtls != null && mProcessData.mLabellessReturnDtls.PackingSlipImage != null)
            {
                pdfFilePaths.Add(mProcessData.mLabellessReturnDtls.PackingSlipImage);
            }

            Print(Activity, "LabellessPrint", pdfFilePaths);
        }



        /// <summary>
        /// Passes this fragment's root view to the base class's sync-time refresh.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }

        /// <summary>
        /// Keeps a typed amount when leaving the screen, but saves it only if it parses. Text that
        /// fails to parse is not saved, and the stored amount stays as it was. The keyboard is
        /// hidden afterwards.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            if (mPaymentReceived.GetEditTextValue() != string.Empty)
            {
                decimal tempPRAmt;
                tempPRAmt = 0m;
                if (decimal.TryParse(mPaymentReceived.GetEditTextValue(), out tempPRAmt))
                {
                    mProcessData.mLabellessReturnDtls.PaymentRcvdAmt = tempPRAmt;
                    TakeAction.SetProcessData(mProcessData);
                }

            }
            if (mContentView != null)
            {
                HideKeyboard(mContentView);
            }
        }

        /// <summary>
        /// Focuses and highlights the amount field only when it is empty or null. A filled field is
        /// left untouched.
        /// </summary>
        private void ValidateAndHighlightEmptyView()
        {
            if (string.IsNullOrEmpty(mPaymentReceived.GetEditTextValue()))
            {
                mPaymentReceived.SetFocused(true);
                mPaymentReceived.UpdateViewState(true);     
            }
        }
    }
}
