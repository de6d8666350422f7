/*
 * Shows a read-only summary of a scanned shipping ticket: the payment amount with its currency,
 * the ticket barcode and a list of pre-label packages, plus a button that opens the receipt view.
 * OnCreateView inflates the layout and looks up every view. OnActivityCreated then reads the
 * shared process data from TakeAction and fills those views, so it depends on Android calling
 * OnCreateView first. The adapter callbacks do nothing, and RefreshSyncTime redraws the sync timer
 * only while the fragment is attached and visible.
 */
using System;
using Android.Icu.Text;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Implements IEatnAdapterAction so the packages adapter can call back into this fragment with
    /// itself as the handler.
    /// </summary>
    public class ShippingTicketSummaryFragment : BaseFragment, IEatnAdapterAction
    {
        private View mContentView;
        private TextView mPaymentRequired;
        private TextView mPaymentRequiredLabel;
        private CustomPaymentEditText mPaymentReceived;
        private RecyclerView mRecyclerView;
        private Button mReceiptButton;
        private TextView mShippingTicketID;
        private ProcessData mProcessData;
        private TextView mTitle;

        /// <summary>
        /// Copied from the scan object's DoPrint flag and handed to the adapter; false when the
        /// process data or the scan object is null.
        /// </summary>
        private bool IsprintLabel;
        private LinearLayout mPaymentReceivedLL;
        EatnPackagesRVAdapter adapter;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The scan button is disabled as soon as the fragment is created, and nothing in this
            // class enables it again.
            TakeAction.EnableScanButton(false);
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            mProcessData = TakeAction.GetProcessData();
            // For example, a scan object with DoPrint true gives true, while a null
            // mShippingTicketScanObj gives false without throwing.
            IsprintLabel = mProcessData != null && mProcessData.mShippingTicketScanObj != null
                ? mProcessData.mShippingTicketScanObj.DoPrint
                : false;

            // When PreLabelPackages is null, no adapter is attached and the payment and ticket ID
            // views keep whatever text the layout gives them.
            if (mProcessData != null && mProcessData.mShippingTicketScanObj != null
                && mProcessData.mShippingTicketScanObj.PreLabelPackages != null)
            {
                adapter = new EatnPackagesRVAdapter(mProcessData.mShippingTicketScanObj.PreLabelPackages, IsprintLabel,
                    this, EFragmentIdentifier.ShippingTicketSummary);
                NumberFormat nf = NumberFormat.GetNumberInstance(GetCultureInfoLocale());
                // The amount is cast to double and formatted with "#0.00", then a space and the
                // currency are appended, so 12.5 becomes "12.50" followed by the currency text. A
                // null currency appends the number_zero string instead.
                mPaymentRequired.Text = mProcessData.mShippingTicketScanObj != null
                    ? ((double)mProcessData.mShippingTicketScanObj.PaymentReceivedAmt).ToLocalizedNumberFormat("#0.00")
                        + " " + (mProcessData.mShippingTicketScanObj.PaymentReceivedCurrency != null
                            ? mProcessData.mShippingTicketScanObj.PaymentReceivedCurrency.ToString()
                            : Resources.GetString(Resource.String.number_zero))
                    : string.Empty;
                // Shows the barcode code when ticket details are present and an empty string
                // otherwise.
                mShippingTicketID.Text = mProcessData.mReRateResp.ShippingTicketDetails != null
                    ? mProcessData.mReRateResp.ShippingTicketDetails.Barcode.Code
                    : string.Empty;
                mRecyclerView.SetAdapter(adapter);
            }
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.shipping_ticket_summary, container, false);

            mPaymentRequired = mContentView.FindViewById<TextView>(Resource.Id.ShippingTicketSummary_TVPaymentRequired);
            mPaymentRequiredLabel = mContentView.FindViewById<TextView>(Resource.Id.ShippingTicketSummary_LblPaymentRequired);
            mShippingTicketID = mContentView.FindViewById<TextView>(Resource.Id.ShippingTicketSummary_tvShippingTicketId);
            mPaymentReceivedLL = mContentView.FindViewById<LinearLayout>(Resource.Id.ShippingTicketSummary_PaymentReceivedLL);
            // The payment-received section is hidden every time the view is built.
            mPaymentReceivedLL.Visibility = ViewStates.Gone;
            mRecyclerView = mContentView.FindViewById<RecyclerView>(Resource.Id.ShippingTicketSummary_RvPackages);
            mReceiptButton = mContentView.FindViewById<Button>(Resource.Id.ShippingTicketSummary_BtnShippingTicket);
            mTitle = mContentView.FindViewById<TextView>(Resource.Id.ShippingTicketSummary_Header_Label);

            mTitle.Text = GetString(Resource.String.shipping_ticket_summary_title);
            mPaymentRequiredLabel.Text = GetString(Resource.String.payment_required);
            mReceiptButton.Text = GetString(Resource.String.print_receipt);

            // A vertical list with a divider drawn between package rows.
            RecyclerViewLinearLayoutManager layoutManager = new RecyclerViewLinearLayoutManager(Activity);
            layoutManager.Orientation = LinearLayoutManager.Vertical;
            mRecyclerView.SetLayoutManager(layoutManager);
            mRecyclerView.AddItemDecoration(new DividerItemDecoration(Activity));

            // The handler is attached to the newly inflated button, so it is added once for each
            // view creation.
            mReceiptButton.Click += MReceipt_Click;

            return mContentView;
        }

        private void MReceipt_Click(object sender, EventArgs e)
        {
            // Moves to the receipt view, passing an empty string as the second argument.
            TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
        }
        public void TriggerScanAction(object data, int pos)
        {
            //Nothing to do
        }
        public void TriggerValidateAction(object data, int pos, string barcode)
        {
            //Nothing to do
        }
        public void TriggerScanDataSet(object data, int pos)
        {
            //Nothing to do
        }
        public override void RefreshSyncTime()
        {
            try
            {
                // Skips the update when the fragment is detached, hidden or has no view yet,
                // because SetTextForSyncTimer needs the inflated content view.
                if (this != null && Activity != null && mContentView != null && IsVisible && IsAdded)
                {
                    SetTextForSyncTimer(mContentView);
                }
            }
            catch (Exception exception)
            {
                // The error is logged through the ILogger resolved from the container and is not
                // rethrown, so a failed timer update never stops the caller.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, exception, "RefreshSyncTime UI Update failed with exception");
            }
        }
    }
}
