/*
 * Shows the summary screen at the end of a labelless return and lets the user continue to the
 * receipt. OnCreate turns off the scan button. OnCreateView inflates the layout, stores each view
 * in a field, wires the Continue button and picks the VAT label by country. OnResume reads the
 * current ProcessData from TakeAction and fills those fields, showing or hiding blocks according
 * to who pays and which details are present. OnResume therefore depends on the view fields that
 * OnCreateView sets, and RefreshSyncTime reuses the stored root view.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fr = DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Android.Text;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using Android.App;
using Android.Provider;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Only reads the process data it is given; nothing here writes back to it.
    /// </summary>
    public class LabellessReturnSummaryFragment : Fr.BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout, kept so that OnResume and RefreshSyncTime can pass it to
        /// the sync timer helpers.
        /// </summary>
        View mContentView;
        TextView mShipperName;
        TextView mPreLabelPackageId;
        TextView mPaymentRequired;
        TextView mPaymentReceived;
        TextView mTrackingNumber;
        TextView mInvoiceNumber;
        TextView mVATID;
        TextView mVATCustomerName;
        CustomTextView lblVatId;
        Button mContinueButton;
        /// <summary>
        /// Re-read on every resume, so the screen reflects whatever TakeAction holds at that
        /// moment.
        /// </summary>
        ProcessData mProcessData;
        LinearLayout mPaymentRequiredBlock;
        LinearLayout mPaymentReceivedBlock;
        LinearLayout mVatIdBlock;
        LinearLayout mInvoiceBlock;
        LinearLayout mVatNameBlock;
        LinearLayout mPreLabelPackageIdBlock;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Scanning is disabled as soon as the fragment is created, because this screen only
            // displays data.
            TakeAction.EnableScanButton(false);
        }

        /// <summary>
        /// Called to have the fragment instantiate its user interface view.
        /// </summary>
        /// <returns>Returns the view for the fragment's UI</returns>
        /// <param name="inflater">The LayoutInflater that can be used to inflate any views in the fragment.</param>
        /// <param name="container">The parent view that the fragment's UI is attached.</param>
        /// <param name="savedInstanceState">Provided If the fragment is being re-created from a previous saved state.</param>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.FragmentLabellessReturnSummary, container, false);
            mShipperName = mContentView.FindViewById<TextView>(Resource.Id.txtShipperName);
            mPreLabelPackageId = mContentView.FindViewById<TextView>(Resource.Id.txtPreLabelPackageId);
            mPaymentRequired = mContentView.FindViewById<TextView>(Resource.Id.txtPaymentRequired);
            mPaymentReceived = mContentView.FindViewById<TextView>(Resource.Id.txtPaymentReceived);
            mTrackingNumber = mContentView.FindViewById<TextView>(Resource.Id.txtTrackingNumber);
            mInvoiceNumber = mContentView.FindViewById<TextView>(Resource.Id.txtInvoiceNumber);
            lblVatId = mContentView.FindViewById<CustomTextView>(Resource.Id.lblVatId);
            mVATID = mContentView.FindViewById<TextView>(Resource.Id.txtVATID);
            mVATCustomerName = mContentView.FindViewById<TextView>(Resource.Id.txtVatCustomerName);            
            mPaymentRequiredBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.paymentRequiredBlock);
            mPaymentReceivedBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.paymentReceivedBlock);
            mVatIdBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.vatIdBlock);
            mVatNameBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.vatCustomerNameBlock);
            mInvoiceBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.InvoiceBlock);
            mPreLabelPackageIdBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.PreLabelPackageIdBlock);
            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.continueButtonPrinted);

            // A new handler is attached each time the view is inflated; it logs the click and
            // navigates to the receipt with an empty argument.
            mContinueButton.Click += ((senderAlert, args) =>
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "LabellessReturnSummaryFragment-> 'Continue' clicked-> Navigating to receipt");
                TakeAction.NavigateToView(EFragmentIdentifier.Reciept, string.Empty);
            });

            // The country code is upper-cased first, so "pl" and "PL" both select the NIP label,
            // while any other code selects the generic VAT ID label.
            if (Utility.GetAccessPointDetails().CountryCode.ToUpper()=="PL")
                lblVatId.Text = Resources.GetString(Resource.String.val_EU_Local_NIP);
            else
                lblVatId.Text = Resources.GetString(Resource.String.val_EU_Local_VATID);
 
            return mContentView;

        }

        public override void OnResume()
        {
            base.OnResume();
            TakeAction.SetPopIsRequired(false);
            SetTextForSyncTimer(mContentView);
            // If ProcessData or its labelless details are null, nothing below runs, and every
            // field and block keeps its layout default.
            mProcessData = TakeAction.GetProcessData();
            if (mProcessData != null && mProcessData.mLabellessReturnDtls != null)
            {
                // The pre-label package id block is shown only when DoPrint is false.
                mPreLabelPackageIdBlock.Visibility = !mProcessData.mLabellessReturnDtls.DoPrint ? ViewStates.Visible : ViewStates.Gone;

                if (mProcessData.mLabellessReturnDtls.Shipper != null)
                {
                    // The payment blocks are visible only when the shipper is the payer; if
                    // Shipper is null, these four visibility assignments are skipped.
                    mPaymentRequiredBlock.Visibility = mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Shipper ? ViewStates.Visible : ViewStates.Gone;
                    mPaymentReceivedBlock.Visibility = mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Shipper ? ViewStates.Visible : ViewStates.Gone;
                    // Requires a shipper payer and a non-null, non-empty VAT id; for example,
                    // payer Shipper with CustomerVatId "" gives Gone.
                    mVatIdBlock.Visibility = mProcessData.mLabellessReturnDtls.Shipper != null && mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Shipper && mProcessData.mLabellessReturnDtls.CustomerDtls != null && mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId != null &&
                    !mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId.Equals(string.Empty) ? ViewStates.Visible : ViewStates.Gone;
                    // Same rule as the VAT id block, applied to the customer name.
                    mVatNameBlock.Visibility = mProcessData.mLabellessReturnDtls.Shipper != null && mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Shipper && mProcessData.mLabellessReturnDtls.CustomerDtls != null && mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerName != null &&
                        !mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerName.Equals(string.Empty) ? ViewStates.Visible : ViewStates.Gone;
                    // Falls back to an empty string when the account information or its name is
                    // missing.
                    mShipperName.Text = mProcessData.mLabellessReturnDtls.Shipper.AccountInformation != null && mProcessData.mLabellessReturnDtls.Shipper.AccountInformation.AccountName != null ?
                    mProcessData.mLabellessReturnDtls.Shipper.AccountInformation.AccountName : string.Empty;

                }

                // When Barcode is null, the package id text is left as it was.
                if (mProcessData.mLabellessReturnDtls.Barcode != null)
                {
                    mPreLabelPackageId.Text = mProcessData.mLabellessReturnDtls.Barcode.Code != null ?
                    mProcessData.mLabellessReturnDtls.Barcode.Code : string.Empty;
                }

                // The amount is cast to double and formatted with the pattern "#0.00", so 12.5
                // becomes "12.50" in the local number format. The currency follows, or the
                // accepted_payment resource string when no currency is set. The text is filled
                // even when the block is hidden.
                mPaymentRequired.Text = mProcessData.mLabellessReturnDtls != null ?
                    ((double)mProcessData.mLabellessReturnDtls.PaymentReqdAmt).ToLocalizedNumberFormat("#0.00") + " " + (mProcessData.mLabellessReturnDtls.PaymentReqdCurrency != null ? mProcessData.mLabellessReturnDtls.PaymentReqdCurrency.ToString() : Resources.GetString(Resource.String.accepted_payment))
                    : string.Empty;

                // Built the same way as the required amount, from the received amount and
                // currency.
                mPaymentReceived.Text = mProcessData.mLabellessReturnDtls != null ?
                    ((double)mProcessData.mLabellessReturnDtls.PaymentRcvdAmt).ToLocalizedNumberFormat("#0.00") + " " + (mProcessData.mLabellessReturnDtls.PaymentRcvdCurrency != null ? mProcessData.mLabellessReturnDtls.PaymentRcvdCurrency.ToString() : Resources.GetString(Resource.String.accepted_payment))
                    : string.Empty;

                // Null tracking and invoice numbers become empty strings, so the checks below see
                // "" rather than null.
                mTrackingNumber.Text = mProcessData.mLabellessReturnDtls.TrackingNumber != null ?
                mProcessData.mLabellessReturnDtls.TrackingNumber : string.Empty;

                mInvoiceNumber.Text = mProcessData.mLabellessReturnDtls.InvoiceNumber != null ?
                mProcessData.mLabellessReturnDtls.InvoiceNumber : string.Empty;

                // Visibility is derived from the text just assigned, so a null or empty invoice
                // number hides the invoice block.
                mInvoiceBlock.Visibility = string.IsNullOrEmpty(mInvoiceNumber.Text) ? ViewStates.Gone :ViewStates.Visible ;

                // The VAT texts are filled whenever customer details exist, whether or not their
                // blocks are visible.
                if(mProcessData.mLabellessReturnDtls.CustomerDtls != null)
                {
                    mVATID.Text = mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId != null ?
                        mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId : string.Empty;

                    mVATCustomerName.Text = mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerName != null ?
                        mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerName : string.Empty;
                }

            }
        }
        /// <summary>
        /// Refreshes the sync time.
        /// </summary>
        public override void RefreshSyncTime()
        {
            // Forwards the stored root view to the base overload, which needs the view in order to
            // update the sync time display.
            RefreshSyncTime(mContentView);
        }

    }
}
