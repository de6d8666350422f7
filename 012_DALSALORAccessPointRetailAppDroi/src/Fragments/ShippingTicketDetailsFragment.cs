/*
 * Shows the details of a shipping ticket held in the shared process data: its barcode, package
 * count, total weight and the payment due. When the access point supports printing, it also asks
 * whether to print. OnCreateView binds the views and wires the radio-group and Continue handlers.
 * OnResume reloads the process data from TakeAction, fills the fields, sets the print block and
 * the button state, and writes the data back. Both handlers read or change DoPrint on the shared
 * scan object, so they rely on OnResume having loaded mProcessData first.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class ShippingTicketDetailsFragment : BaseFragment
    {
        View mContentView;
        Button mContinueButton;

        RadioGroup mPrintOption;
        RadioButton mPrintOptionYes, mPrintOptionNo;
        TextView mPrintError;
        LinearLayout mPrintBlock;

        TextView mTitleHead;
        TextView mShippingTicketIdLabel;
        TextView mShippingTicketId;
        TextView mNumberScannedPackagesLabel;
        TextView mNumberScannedPackages;
        TextView mShipmentWeight;
        TextView mPaymentRequired;
        TextView mPaymentRequiredLbl;
        ProcessData mProcessData;

        bool mIsPrintRequired;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Scanning is switched off as soon as this fragment is created.
            TakeAction.EnableScanButton(false);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.frg_shipping_ticket_details, container, false);

            mPrintOption = mContentView.FindViewById<RadioGroup>(Resource.Id.PrintTypeGroup);
            mPrintOptionYes = mContentView.FindViewById<RadioButton>(Resource.Id.PrintTypeYes);
            mPrintOptionNo = mContentView.FindViewById<RadioButton>(Resource.Id.PrintTypeNo);
            // Checking a radio button in code, as HandlePrintBlockVisibility does, also raises
            // this event, so DoPrint and the button state get updated through the handler as well.
            mPrintOption.CheckedChange += MPrintTypeGroup_CheckedChange;

            mPrintError = mContentView.FindViewById<TextView>(Resource.Id.PrintError);

            mTitleHead = mContentView.FindViewById<TextView>(Resource.Id.titleHeader);
            mTitleHead.Text = Resources.GetString(Resource.String.shippingTicketDetails);

            mPrintBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.PrintBlock);
            mShippingTicketIdLabel = mContentView.FindViewById<TextView>(Resource.Id.ShippingTicketIdLabel);
            mShippingTicketId = mContentView.FindViewById<TextView>(Resource.Id.ShippingTicketId);
            mShippingTicketIdLabel.Text = Resources.GetString(Resource.String.shippingTicketIdLabel);

            mNumberScannedPackagesLabel = mContentView.FindViewById<TextView>(Resource.Id.NumberScannedPackagesLabel);
            mNumberScannedPackages = mContentView.FindViewById<TextView>(Resource.Id.NumberScannedPackages);
            mNumberScannedPackagesLabel.Text = Resources.GetString(Resource.String.numberOfScannedPackages);

            mShipmentWeight = mContentView.FindViewById<TextView>(Resource.Id.shipmentWeightValue);

            mPaymentRequiredLbl = mContentView.FindViewById<TextView>(Resource.Id.shipmentPaymentLbl);
            mPaymentRequiredLbl.Text = Activity.Resources.GetString(Resource.String.paymentRequiredlbl);

            mPaymentRequired = mContentView.FindViewById<TextView>(Resource.Id.shipmentPaymentValue);

            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.continueButton);
            mContinueButton.Click += MSubmit_Click;

            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            TakeAction.SetPopIsRequired(false);
            SetTextForSyncTimer(mContentView);
            // The data is fetched again on every resume, so changes made elsewhere since the last
            // visit are picked up.
            mProcessData = TakeAction.GetProcessData();

            // If any link in this chain is null, the fields keep whatever text they already had.
            if (mProcessData != null && mProcessData.mReRateResp != null && mProcessData.mReRateResp.ShippingTicketDetails != null)
            {
                mShippingTicketId.Text = mProcessData.mReRateResp.ShippingTicketDetails != null ? mProcessData.mReRateResp.ShippingTicketDetails.Barcode.Code : string.Empty;
                mNumberScannedPackages.Text = mProcessData.mReRateResp.ShippingTicketDetails != null ? mProcessData.mReRateResp.ShippingTicketDetails.PackageCount.ToString() : string.Empty;
                // Weight is the sum of all package weights followed by the first package's
                // converted unit; for example, packages weighing 2 and 3 give "5" plus a space and
                // the unit. An empty package list gives empty text.
                mShipmentWeight.Text = mProcessData.mReRateResp.ShippingTicketDetails != null ?
                    mProcessData.mReRateResp.ShippingTicketDetails.PreLabelPackages.Count > 0 ? mProcessData.mReRateResp.ShippingTicketDetails.PreLabelPackages.Sum(item => item.Weight).ToString() + " " + (mProcessData.mReRateResp.ShippingTicketDetails.PreLabelPackages[0] != null ? mProcessData.mReRateResp.ShippingTicketDetails.PreLabelPackages[0].WeightUoM.ConvertWeightDimensionUomForRest() : "") : string.Empty : string.Empty;
                var numberFormatter = Android.Icu.Text.NumberFormat.GetNumberInstance(GetCultureInfoLocale());
                // The payment is formatted with the pattern "#0.00" in the local number style, so
                // 7.5 becomes "7.50". The currency is appended, or the USD resource string when no
                // currency is set.
                mPaymentRequired.Text = mProcessData.mReRateResp.ShippingTicketDetails != null ?
                    OtherExtensions.ToLocalizedNumberFormat((double)mProcessData.mReRateResp.ShippingTicketDetails.PaymentRequired, "#0.00") + " " + (mProcessData.mReRateResp.ShippingTicketDetails.PaymentRequiredCurrency != null ? mProcessData.mReRateResp.ShippingTicketDetails.PaymentRequiredCurrency.ToString() : Resources.GetString(Resource.String.USD)) : string.Empty;

                // The tax alert is raised on each resume for as long as the ticket carries alerts.
                if (mProcessData.mReRateResp.ShippingTicketDetails.TaxAlerts != null && mProcessData.mReRateResp.ShippingTicketDetails.TaxAlerts.Count > 0)
                {
                    ShowTaxAlert();
                }
            }

            // This runs before HandlePrintBlockVisibility, so on a first visit Continue may start
            // disabled. The default Yes check then fires the change handler, which calls this
            // method again.
            UpdateDoneButtonState();
            HandlePrintBlockVisibility();
            // ToList forces the lazy Select to run, and that run clears the Barcode of every
            // package on the scan object.
            mProcessData.mShippingTicketScanObj.PreLabelPackages.Select(c => { c.Barcode = null; return c; }).ToList();
            TakeAction.SetProcessData(mProcessData);
        }

        void MSubmit_Click(object sender, EventArgs e)
        {
            // A CheckedRadioButtonId of -1 means no option is selected; the error is shown and the
            // user stays on this screen.
            if (Utility.IsAPSupportsPrinting() && mPrintOption.CheckedRadioButtonId == -1)
            {
                mPrintError.Visibility = ViewStates.Visible;
                return;
            }
            // With printing chosen and the Z label format, the user moves on only when the device
            // is on Wi-Fi. Otherwise the click returns without showing a message.
            if (mProcessData.mShippingTicketScanObj.DoPrint && Utility.GetPrinterLabelFormat() == LabelFormat.Z)
            {
                if (!App.Container.Resolve<INetworkHelper>().IsConnectedToWifi())
                {
                    return;
                }
            }

            // The data is saved before navigating so the package list receives the current DoPrint
            // choice.
            TakeAction.SetProcessData(mProcessData);

            TakeAction.NavigateToView(EFragmentIdentifier.ShippingTicketPackageList);
        }

        private void MPrintTypeGroup_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            if (mPrintOption.CheckedRadioButtonId == -1)
            {
                mPrintError.Visibility = ViewStates.Visible;
            }
            else
            {
                // hide error
                mPrintError.Visibility = ViewStates.Invisible;
            }

            // Only the two print options change DoPrint; any other ID leaves it as it was.
            switch (e.CheckedId)
            {
                case Resource.Id.PrintTypeNo:
                    mProcessData.mShippingTicketScanObj.DoPrint = false;
                    break;
                case Resource.Id.PrintTypeYes:
                    mProcessData.mShippingTicketScanObj.DoPrint = true;
                    break;
            }

            UpdateDoneButtonState();
        }

        private void ShowTaxAlert()
        {
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.taxAlertTitle));
            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.taxAlertMessage));
            // OK only closes the dialog; nothing else reacts to it.
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.okButtonText), (senderAlert, args) => { mAlertDialog.Dismiss(); });
            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        private void HandlePrintBlockVisibility()
        {
            if (Utility.IsAPSupportsPrinting())
            {
                mPrintBlock.Visibility = ViewStates.Visible;

                // The default Yes is applied only when nothing is selected, so a choice made
                // earlier survives when the fragment resumes.
                if (mPrintOption.CheckedRadioButtonId == -1)
                {
                    mPrintOptionYes.Checked = true;
                    mProcessData.mShippingTicketScanObj.DoPrint = true;
                }
            }
            else
            {
                // Gone frees the block's space in the layout. DoPrint is forced off because the
                // user cannot choose it.
                mPrintBlock.Visibility = ViewStates.Gone;
                mProcessData.mShippingTicketScanObj.DoPrint = false;
            }
        }

        /// <summary>
        /// Continue is enabled unless printing is supported and no print option is selected yet.
        /// </summary>
        public void UpdateDoneButtonState()
        {
            if (Utility.IsAPSupportsPrinting())
            {
                if (mPrintOption.CheckedRadioButtonId == -1)
                {
                    mContinueButton.Enabled = false;
                }
                else
                {
                    mContinueButton.Enabled = true;
                }
            }
            else
            {
                mContinueButton.Enabled = true;
            }
        }

        public override void RefreshSyncTime()
        {
            // Refreshes the sync time shown within this fragment's root view.
            RefreshSyncTime(mContentView);
        }
    }
}
