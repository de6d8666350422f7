/*
 * Shows the single package picked for a void, lets the user settle an unresolved carrier, and
 * submits the void. OnResume takes the shared ProcessData from TakeAction and fills the title and
 * package number from the first scanned package. UpdateDoneButtonState then either enables Submit
 * or turns the status icon into a tappable warning that opens carrier selection. The Submit click
 * chooses a path from the first package's barcode: a VOID_RMA consolidate-return call on a worker
 * thread, or SubmitAction's task-based cancel-scan submit. A HighDensity8 linear-imager scan goes
 * to SubmitAction only after the user confirms an alert. Both paths show a progress dialog and
 * report the outcome through alert dialogs on the UI thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using System.Threading;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class VoidScanScannedPackageFragment : BaseFragment
    {
        View mContentView;
        /// <summary>
        /// Shared process state. It is fetched from TakeAction on every resume and read by the
        /// click handlers and UpdateDoneButtonState, so it is null until the first OnResume.
        /// </summary>
        ProcessData mProcessData;
        LinearLayout mVoidTypeBlock, mPackageDetailsBlock, mPackageSubmitMsgBlock, mVoidActionButtonBlock;
        TextView mTitleTextView, mPackageID;
        ImageView mPackageStatusIcon;
        Button mSubmitButton, mVoidAnotherButton;
        /// <summary>
        /// Both submit paths use this one field: it is created inside a UI-thread callback and
        /// dismissed in the matching completion callback.
        /// </summary>
        CustomProgressDialog mProgressDialog;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // The void-type selection screen inflates this same layout. The visibility settings
            // below pick the package view: the type list is gone, the details and buttons are
            // shown, and the submit-message block keeps its space but is hidden.
            mContentView = inflater.Inflate(Resource.Layout.void_package_layout, container, false);

            mTitleTextView = mContentView.FindViewById<TextView>(Resource.Id.title_text_view);
            mVoidTypeBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.voidTypeBlock);
            mPackageDetailsBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.voidpackage_details_block);
            mPackageSubmitMsgBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.voidpackageSubmitMsgBlock);
            mVoidActionButtonBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.voidActionButtonBlock);

            mVoidTypeBlock.Visibility = ViewStates.Gone;
            mPackageDetailsBlock.Visibility = ViewStates.Visible;
            mPackageSubmitMsgBlock.Visibility = ViewStates.Invisible;
            mVoidActionButtonBlock.Visibility = ViewStates.Visible;

            mPackageID = mContentView.FindViewById<TextView>(Resource.Id.intended_pkg_number);
            mPackageStatusIcon = mContentView.FindViewById<ImageView>(Resource.Id.package_status_icon);
            mSubmitButton = mContentView.FindViewById<CustomButton>(Resource.Id.submit_button);
            mSubmitButton.Text = Context.Resources.GetString(Resource.String.button_submit);
            //Disable submit button initially
            mSubmitButton.Enabled = false;

            mVoidAnotherButton = mContentView.FindViewById<CustomButton>(Resource.Id.void_another_button);
            mVoidAnotherButton.Visibility = ViewStates.Invisible;
            mSubmitButton.Click += MSubmitButton_Click;
            // The status icon is also the entry to carrier selection. It starts disabled, and
            // UpdateDoneButtonState enables it only while a carrier still has to be chosen.
            mPackageStatusIcon.Click += MCarrierSelection_Click;
            mPackageStatusIcon.Enabled = false;

            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Marks a pop as required and turns scanning off for this screen; the selection screen
            // sets pop to false.
            TakeAction.SetPopIsRequired(true);
            TakeAction.EnableScanButton(false);

            SetTextForSyncTimer(mContentView);
            
            //Get process data
            mProcessData = TakeAction.GetProcessData();
            // Only the first entry of the scanned list is shown. With no process data or an empty
            // list, the title keeps its layout default and the package number stays blank.
            if (mProcessData != null && mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
            {
                mTitleTextView.Visibility = ViewStates.Visible;
                mTitleTextView.Text = UtilityHelper.GetLocalizedVoidScanType(mProcessData.mSelectedMetaDataProvider.Code);
                mPackageID.Text = mProcessData.mScannedPackagesList[0].Barcode.Code;
            }

            // Runs on every resume, so a carrier written into the process data while another
            // screen was shown is picked up here.
            UpdateDoneButtonState();
        }

        private void MSubmitButton_Click(object msender, EventArgs e)
        {
            try
            {
                // The camera branch is never reached by a linear-imager HighDensity8 scan, because
                // that case is caught first. Every other barcode type or module falls through to
                // SubmitAction directly.
                if (mProcessData.mScannedPackagesList[0].Barcode.Type == BarcodeType.HighDensity8 &&
                      mProcessData.mScannedPackagesList[0].Barcode.ScanModule == ScanModule.LINEAR_IMAGER)
                {
                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.popup_message));
                    mAlertDialog.SetupMessage(Resources.GetString(Resource.String.RetailAppMessageChangeScanlineToastMsg));
                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.Button_ok), (senderAlert, args) =>
                    {
                        // The submit starts before the alert is dismissed; the dismissal does not
                        // wait for the result.
                        SubmitAction();
                        mAlertDialog.Dismiss();
                    });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                }else if (mProcessData.mScannedPackagesList[0].Barcode.ScanModule == ScanModule.CAMERA)
                {
                    //call trigger consolidate return API - VOID_RMA API call
                    Activity.RunOnUiThread(() =>
                    {
                        mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.message_please_wait));
                        mProgressDialog.Show();
                    });

                    // The blocking API call runs on a plain thread to keep the UI responsive.
                    // Every result, including a failure, is posted back through RunOnUiThread.
                    new Thread(new ThreadStart(() =>
                    {
                        ConsolidateReturnResponse consolidateReturnResponse = null;
                        try
                        {
                            IConsolidationManager mConsolidationManager = App.Container.Resolve<IConsolidationManager>();

                            // Only the API type and the first package's barcode code are supplied;
                            // the other arguments are null or false.
                            consolidateReturnResponse = mConsolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.VOID_RMA, null, null, false, mProcessData.mScannedPackagesList[0].Barcode.Code, null);
                        }
                        catch (Exception ex)
                        {
                            // The exception object is passed to the logger separately; only its
                            // InnerException is appended to the message text, and that may be
                            // null.
                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, new string[] { "VOID_RMA call Failed in VoidScannedPackageFragment with exception " + ex.InnerException });
                        }

                        // If the call throws or returns nothing, it is handled on this thread as
                        // a failure, so the progress dialog is still dismissed.
                        if (consolidateReturnResponse != null && consolidateReturnResponse.IsSuccessResponse)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                mProgressDialog.Dismiss();

                                CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                                mAlertDialog.SetupTitle(Resources.GetString(Resource.String.popup_message));
                                mAlertDialog.SetupMessage(Resources.GetString(Resource.String.message_void_success));
                                mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.Button_ok), (senderAlert, args) =>
                                {
                                    // Navigation to the completion screen waits until the user
                                    // taps OK.
                                    TakeAction.NavigateToView(Utils.EFragmentIdentifier.VoidScanComplete, "");
                                    mAlertDialog.Dismiss();
                                });
                                mAlertDialog.Create();
                                mAlertDialog.Show();
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                mProgressDialog.Dismiss();

                                // The error text is mapped from ErrorCode. For example, a response
                                // whose code has no mapping yields an empty string, so the generic
                                // message is used, as it is for a null response.
                                string errMessage = consolidateReturnResponse == null ? null : UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(consolidateReturnResponse.ErrorCode, Activity.Resources);
                                if (string.IsNullOrEmpty(errMessage))
                                {
                                    errMessage = Resources.GetString(Resource.String.message_sorry_something_went_wrong);
                                }

                                HandleAlertResponse(errMessage);
                            });
                        }

                    })).Start();

                }
                else
                {
                    SubmitAction();
                }
            }
            catch (Exception ex)
            {
                // Only exceptions thrown synchronously on the UI thread reach this catch, for
                // example an empty scanned list. Failures on the worker thread are handled there.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, new string[] { "MSubmitButton_Click Failed in VoidScannedPackageFragment with exception " + ex.InnerException });
            }
        }

        private void SubmitAction()
        {

            // The sync context is set to SCAN before the submit starts, whatever the result turns
            // out to be.
            var syncContextInstance = App.Container.Resolve<ISyncContext>();
            syncContextInstance.SetContext(SyncContext.SCAN);

            try
            {
                // When called from the UI thread this runs immediately, so the dialog exists
                // before the continuation below can dismiss it.
                Activity.RunOnUiThread(() =>
                {
                    mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.message_please_wait));
                    mProgressDialog.Show();
                });
                // If the task faults, the UI callback below treats it as a failure without reading
                // x.Result.
                Task.Run(async () =>
                {
                    // The using block disposes the manager only after the awaited SubmitCancelScan
                    // completes.
                    using (var mCustomerPickupManager = App.Container.Resolve<ICustomerPickupManager>())
                    {
                        return await mCustomerPickupManager.SubmitCancelScan(mProcessData.mScannedPackagesList[0]);
                    }
                }).ContinueWith(x =>
                {
                    Activity.RunOnUiThread(() =>
                    {
                        mProgressDialog.Dismiss();
                        bool isIncrementalSuccess = false;
                        // IsFaulted is tested before Result because reading Result on a faulted
                        // task throws AggregateException.
                        if (null != x && !x.IsFaulted && x.Result != null && x.Result.IsSuccessResponse)
                        {
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.popup_message));
                            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.message_void_success));
                            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.Button_ok), (senderAlert, args) =>
                            {
                                TakeAction.NavigateToView(Utils.EFragmentIdentifier.VoidScanComplete, "");
                                mAlertDialog.Dismiss();
                            });
                            mAlertDialog.Create();
                            mAlertDialog.Show();
                            // IsIncrementalSuccess is read only on the success path; every other
                            // path leaves it false.
                            isIncrementalSuccess = x.Result.IsIncrementalSuccess;
                            // condition to handle the block to include again for automation.
                            if (null != Utility.GetAccessPointDetails() && Utility.GetAccessPointDetails().PickupType == "SMART" && mProcessData.mSelectedMetaDataProvider.Code.Equals("5D") && null != TakeAction)
                            {
                                ((Activity.HomeActivity)TakeAction).IsVoidDropOffProcessed = true;

                            }
                        }
                        else
                        {
                            // Failures are sorted three ways. A faulted task or null result shows
                            // the generic alert. An unsuccessful result with an empty ErrorMessage
                            // goes straight to the completion screen without an alert. A non-empty
                            // ErrorMessage shows the generic text, not that message.
                            if (x != null && (x.IsFaulted || x.Result == null))
                            {
                                HandleAlertResponse(Resources.GetString(Resource.String.message_sorry_something_went_wrong));
                            }
                            else if (x != null && string.IsNullOrEmpty(x.Result.ErrorMessage))
                            {
                                TakeAction.NavigateToView(Utils.EFragmentIdentifier.VoidScanComplete, "");
                            }
                            else
                            {
                                HandleAlertResponse(Resources.GetString(Resource.String.message_sorry_something_went_wrong));
                            }
                        }
                        // The retry timer is armed whenever incremental success was not reported.
                        // For example, a successful submit with IsIncrementalSuccess false still
                        // schedules "INCREMENTAL_SYNC", and so does any failure.
                        if(!isIncrementalSuccess)
                        {
                            TakeAction.SetRetrySyncTimer("INCREMENTAL_SYNC");
                        }
                    });
                });

            }
            catch (Exception ex)
            {
                // Catches synchronous failures only; a faulting task is handled through IsFaulted
                // in the continuation.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, new string[] { "SubmitScan Failed in VoidScannedPackageFragment Failed" });
            }         
        }

        /// <summary>
        /// Reachable only while the icon is enabled, which is the warning state set by
        /// UpdateDoneButtonState.
        /// </summary>
        private void MCarrierSelection_Click(object msender, EventArgs e)
        {
            TakeAction.NavigateToView(DALSALOR.AccessPoint.RetailApp.Droid.Utils.EFragmentIdentifier.VoidScanCarrierSelection, "");
        }

        /// <summary>
        /// Submit is enabled only when a first package exists and it either has no detected
        /// carriers or already has a Carrier. For example, two detected carriers with Carrier null
        /// give a warning icon, a disabled Submit and a tappable icon. Once a carrier is set, the
        /// result is a success icon, an enabled Submit and an inert icon. Having no package gives
        /// the warning state.
        /// </summary>
        public void UpdateDoneButtonState()
        {
            //if package has a valid status enable Done button
            if (mProcessData != null && mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
            {
                if (mProcessData.mScannedPackagesList[0].DetectedCarriers != null && mProcessData.mScannedPackagesList[0].DetectedCarriers.Any() && mProcessData.mScannedPackagesList[0].Carrier == null)
                {
                    mSubmitButton.Enabled = false;
                    mPackageStatusIcon.SetImageDrawable(ContextCompat.GetDrawable(Activity, Resource.Drawable.warning));
                    mPackageStatusIcon.Enabled = true;
                }
                else
                {
                    mSubmitButton.Enabled = true;
                    mPackageStatusIcon.SetImageDrawable(ContextCompat.GetDrawable(Activity, Resource.Drawable.success));
                    mPackageStatusIcon.Enabled = false;
                }
            }
            else
            {
                mSubmitButton.Enabled = false;
                mPackageStatusIcon.SetImageDrawable(ContextCompat.GetDrawable(Activity, Resource.Drawable.warning));
                mPackageStatusIcon.Enabled = true;
            }
        }

        public override void RefreshSyncTime()
        {
            // Delegates to the base overload with this fragment's inflated view.
            RefreshSyncTime(mContentView);
        }

    }
}
