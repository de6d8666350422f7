/*
 * Nested helper classes carry state between the async steps and UI callbacks of two flows: a
 * commercial-invoice check before customer drop-off, and an incremental-sync retry.
 * CommercialInvoiceCheck holds the activity, the scanned list and the drop-off manager, and
 * fetches the invoice response for the first scanned barcode. CommercialInvoiceProgress shows a
 * non-cancelable progress dialog, and its continuation handler then posts one of three UI actions.
 * When an invoice is required, CommercialInvoiceAlert lets the user accept, which opens drop-off
 * with the list, or reject, which clears the scanned packages. IncrementalSyncOutcome, on a failed
 * sync, may post an APMC offline alert and then reschedules the retry timer.
 */
using Android.App;
using AndroidX.AppCompat.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Droid.Print;
using Android.Hardware.Usb;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using Android.Content.PM;
using Microsoft.Practices.Unity;
using System;
using Android.Content;
using AndroidX.Fragment.App;
using Android.Util;
using Android.Views;
using Android.Runtime;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using System.Linq;
using System.Collections.Generic;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
	public partial class HomeActivity : BaseActivity, ITakeAction,
		FragmentManager.IOnBackStackChangedListener, IDialogInterfaceOnDismissListener

	{
		#region CustomerDropOff
		/// <summary>
		/// Both handlers read invoiceProgress and mAlertDlg, so both must be assigned before the
		/// buttons can fire; ShowCommercialInvoiceAlert assigns them before showing the dialog.
		/// </summary>
		class CommercialInvoiceAlert
		{
			public CustomAlertDialog mAlertDlg;
			public CommercialInvoiceProgress invoiceProgress;

			public void OnCommercialInvoiceAccepted(object senderAlerts, EventArgs argmntss)
			{
				// The log line reads the first scan's barcode, so the list is expected to hold at
				// least one scan.
				App.Container.Resolve<ILogger>().Log(LogLevel.Info, new string[] { String.Format("HomeActivity-->{0} Commercial Invoice Accepted by user",
					invoiceProgress.invoiceCheck._list.FirstOrDefault().Barcode.Code) });

				mAlertDlg.Dismiss();

				// The drop-off screen is shown only when another fragment is visible, so it is not
				// re-shown; the tagged fragment is then looked up and given the list, and a failed
				// lookup skips the update.
				if (invoiceProgress.invoiceCheck.homeActivity.mProcessData != null && invoiceProgress.invoiceCheck.homeActivity.mProcessData.CurrentVisibleFragment != EFragmentIdentifier.CustomerDropOff)
				{
					invoiceProgress.invoiceCheck.homeActivity.ShowCustomerDropOff();
				}
				CustomerDropOffFragment _fragment = invoiceProgress.invoiceCheck.homeActivity.SupportFragmentManager
					.FindFragmentByTag("CUSTOMER_DROPOFF_FRAGMENT") as CustomerDropOffFragment;
				_fragment?.UpdateData(invoiceProgress.invoiceCheck._list);
			}

			public void OnCommercialInvoiceRejected(object senderAlerts, EventArgs argmntss)
			{
				App.Container.Resolve<ILogger>().Log(LogLevel.Info, new string[] { String.Format("HomeActivity-->{0} Commercial Invoice Rejected by user",
					invoiceProgress.invoiceCheck._list.FirstOrDefault().Barcode.Code) });

				// Rejecting clears the activity's scanned-package list before the dialog closes,
				// and drop-off is not opened.
				invoiceProgress.invoiceCheck.homeActivity.mProcessData.mScannedPackagesList.Clear();
				mAlertDlg.Dismiss();
			}
		}
		#endregion
		#region processSmartScanData

		#endregion processSmartScanData

		#region getCommInvoiceType
		/// <summary>
		/// Shared input for the lookup; the same instance is reached from the progress and alert
		/// helpers through their invoiceCheck and invoiceProgress links.
		/// </summary>
		class CommercialInvoiceCheck
		{
			public HomeActivity homeActivity;
			public List<ScanDetails> _list;
			public ICustomerDropOffManager dropoffManager;

			internal async Task<CommercialInvoiceResp> GetCommercialInvoiceRespAsync()
			{
				// The delay is not yet complete when awaited, so the caller gets back a pending
				// task before the synchronous manager call runs on the first barcode.
				await Task.Delay(50);
				return dropoffManager.CommercialInvoiceRequiredSync(_list.FirstOrDefault().Barcode.Code);
			}
		}
		#endregion getCommInvoiceType

		#region getCommInvoiceType
		/// <summary>
		/// ShowProgress must run before any of the three Show methods, because each of them
		/// dismisses mProgressDlg.
		/// </summary>
		class CommercialInvoiceProgress
		{
			public CustomProgressDialog mProgressDlg;
			public CommercialInvoiceCheck invoiceCheck;

			public void ShowProgress()
			{
				mProgressDlg = new CustomProgressDialog(invoiceCheck.homeActivity);
				mProgressDlg.SetMessage(invoiceCheck.homeActivity.Resources.GetString(Resource.String.waitProgressBarMsg));
				mProgressDlg.SetCancelable(false);
				mProgressDlg.Show();
			}

			/// <summary>
			/// Runs as a task continuation, off the UI thread, so each outcome is posted with
			/// RunOnUiThread; a faulted or canceled task is treated as no response.
			/// </summary>
			public void HandleCommercialInvoiceResponse(System.Threading.Tasks.Task<CommercialInvoiceResp> x)
			{
				CommercialInvoiceResp  ins = (x.IsFaulted || x.IsCanceled) ? default(CommercialInvoiceResp) : x.Result;

				if (ins != default(CommercialInvoiceResp))
				{
					// An invoice is demanded only when the response is both required and
					// successful; for example, a required but unsuccessful response falls to
					// ShowDropOffAfterResponse and goes straight to drop-off.
					if (ins != default(CommercialInvoiceResp) && ins.IsCommercialInvoiceRequired && ins.IsSuccessResponse)
					{
						invoiceCheck.homeActivity.RunOnUiThread(ShowCommercialInvoiceAlert);
					}
					else
					{
						invoiceCheck.homeActivity.RunOnUiThread(ShowDropOffAfterResponse);
					}
				}
				else
				{
					invoiceCheck.homeActivity.RunOnUiThread(ShowDropOffWithoutResponse);
				}
			}


			public void ShowCommercialInvoiceAlert()
			{
				// The alert keeps a link back to this progress object so its button handlers can
				// reach the activity and the scanned list.
				CommercialInvoiceAlert invoiceAlert = new CommercialInvoiceAlert();
				invoiceAlert.invoiceProgress = this;

				// The progress dialog is closed before the alert is built, so the two dialogs are
				// never shown together.
				mProgressDlg.Dismiss();

				invoiceAlert.mAlertDlg = new CustomAlertDialog(invoiceCheck.homeActivity);
				invoiceAlert.mAlertDlg.SetupTitle(invoiceCheck.homeActivity.Resources.GetString(Resource.String.caution));
				invoiceAlert.mAlertDlg.SetupHTMLFormattedText(invoiceCheck.homeActivity.Resources.GetString(Resource.String.commercialInvoiceRequiredForText));
				invoiceAlert.mAlertDlg.SetupPositiveButton(invoiceCheck.homeActivity.Resources.GetString(Resource.String.okButtonText),
						new EventHandler(invoiceAlert.OnCommercialInvoiceAccepted));
				invoiceAlert.mAlertDlg.SetupNegativeButton(invoiceCheck.homeActivity.Resources.GetString(Resource.String.cancelButtonText),
						new EventHandler(invoiceAlert.OnCommercialInvoiceRejected));


				((Android.App.Dialog)invoiceAlert.mAlertDlg).Create();
				invoiceAlert.mAlertDlg.SetAllCaps(false);
				invoiceAlert.mAlertDlg.Show();
			}

			/// <summary>
			/// Used when the response exists but no invoice is demanded.
			/// </summary>
			public void ShowDropOffAfterResponse()
			{
				mProgressDlg.Dismiss();

				if (invoiceCheck.homeActivity.mProcessData != null && invoiceCheck.homeActivity.mProcessData.CurrentVisibleFragment
					!= EFragmentIdentifier.CustomerDropOff)
				{
					invoiceCheck.homeActivity.ShowCustomerDropOff();
				}

				CustomerDropOffFragment _fragment = invoiceCheck.homeActivity.SupportFragmentManager
					.FindFragmentByTag("CUSTOMER_DROPOFF_FRAGMENT") as CustomerDropOffFragment;
				_fragment?.UpdateData(invoiceCheck._list);
			}

			/// <summary>
			/// Same steps as ShowDropOffAfterResponse: a faulted, canceled or empty lookup still
			/// proceeds to drop-off with the scanned list.
			/// </summary>
			public void ShowDropOffWithoutResponse()
			{
				mProgressDlg.Dismiss();

				if (invoiceCheck.homeActivity.mProcessData != null && invoiceCheck.homeActivity.mProcessData.CurrentVisibleFragment
					!= EFragmentIdentifier.CustomerDropOff)
				{
					invoiceCheck.homeActivity.ShowCustomerDropOff();
				}

				CustomerDropOffFragment _fragment = invoiceCheck.homeActivity.SupportFragmentManager
					.FindFragmentByTag("CUSTOMER_DROPOFF_FRAGMENT") as CustomerDropOffFragment;
				_fragment?.UpdateData(invoiceCheck._list);
			}
		}
		#endregion getCommInvoiceType

		#region performIncrementalSyncAndUpdateRetryTimer
		/// <summary>
		/// Carries the sync type and the flag that enables the APMC threshold check, together with
		/// the activity that receives the alert and the timer call.
		/// </summary>
		class IncrementalSyncRetry
		{
			public bool apmcCheckFlag;
			public HomeActivity homeActivity;
			public String syncType;

			internal void ShowApmcOfflineAlert()
			{
				homeActivity.HandleAlertResponse(DALSALOR.AccessPoint.RetailApp.Utils.Utility.getAPMCOfflineErrorMessage());
			}
		}

		class IncrementalSyncOutcome
		{
			public bool IsIncremetalsuccess;
			public IncrementalSyncRetry syncRetry;

			public void HandleIncrementalSyncResult()
			{
				if (!IsIncremetalsuccess)
				{
					// The threshold is checked only when apmcCheckFlag is set, and the alert is
					// posted through RunOnUiThread.
					if (syncRetry.apmcCheckFlag)
					{
						App.Container.Resolve<ILogger>().Log(LogLevel.Info, new string[] { "PerformIncrementalSyncAndUpdateRetryTimer-> checking for apmc threshold limit" });
						NetworkHelper networkHelper = new NetworkHelper();
						if (networkHelper.IsAPMCThresholdLimitExceedsForSync())
						{
							App.Container.Resolve<ILogger>().Log(LogLevel.Info, new string[] { "PerformIncrementalSyncAndUpdateRetryTimer-> threshold limit exceeded. Showing apmc alert" });
							syncRetry.homeActivity.RunOnUiThread(syncRetry.ShowApmcOfflineAlert);
						}
					}
					// The retry timer is set on every failure, whatever the flag or the threshold
					// result; a successful sync does nothing here.
					syncRetry.homeActivity.SetRetrySyncTimer(syncRetry.syncType);
				}
			}
		}
		#endregion performIncrementalSyncAndUpdateRetryTimer
	}
}
