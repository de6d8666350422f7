/*
 * Shows the packages scanned for a customer pickup, lets the user check, edit or remove each one,
 * and submits them. OnResume reloads the shared ProcessData through TakeAction, merges newly
 * scanned barcodes into the pickup package list, then builds the adapter and refreshes the counter
 * and submit button. The adapter calls back into this fragment to change or remove rows, which
 * keeps the scanned list, the package list and the stored process data in step. On submit, the
 * packages are validated first. If any package is accepted, the user goes to the signature screen;
 * otherwise the packages are submitted on a background task, followed by an LCO check and
 * navigation to the completion screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
	/// <summary>
	/// The fragment hands itself to the adapter both as its checkbox callback and as its pickup
	/// action callback, so row edits and deletions arrive in UpdateAction and DeleteAction.
	/// </summary>
	public class PickUpScannedPackagesFragment : BaseFragment, ICheckBoxAction, IPickUpAdapterAction
	{
		View mContentView;
		RecyclerView mPickupPackagesRV;
		PickupScannedPackagesAdapter adapter;
		ProcessData mProcessData;
		TextView mScannedPackagecount;
		View emptyView;
		Button mSubmit;
		/// <summary>
		/// Set in OnCreateView and cleared by the next OnResume, so row expansion is reset only
		/// when the view is newly inflated and not on every resume.
		/// </summary>
		bool mResetExpandSelection = false;
		/// <summary>
		/// Passed to the adapter on each resume; nothing here changes it.
		/// </summary>
		private bool bSwipeEnabled = true;
		CustomProgressDialog mProgressDialog;
		/// <summary>
		/// Written on the background submit task and read later inside the UI-thread error lambda.
		/// </summary>
		PickUpResp mPkgUpResp;
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			mContentView = inflater.Inflate(Resource.Layout.fragment_pickup_scanned_packages, container, false);
			mScannedPackagecount = mContentView.FindViewById<TextView>(Resource.Id.tv_package_count);
			emptyView = mContentView.FindViewById<TextView>(Resource.Id.empty_view);
			mPickupPackagesRV = mContentView.FindViewById<RecyclerView>(Resource.Id.rv_scanned_packages);
			RecyclerViewLinearLayoutManager layoutManager =
				new RecyclerViewLinearLayoutManager(Activity);
			layoutManager.Orientation = RecyclerView.Vertical;
			mPickupPackagesRV.SetLayoutManager(layoutManager);
			mSubmit = mContentView.FindViewById<CustomButton>(Resource.Id.btn_submit);
			// Starts as "delivered"; UpdateDoneButtonState may switch it to the removal text once
			// the package list is known.
			mSubmit.Text = Resources.GetString(Resource.String.delivered);
			mSubmit.Click += OnSubmitClick;
			mResetExpandSelection = true;

			return mContentView;
		}

		void OnSubmitClick(object sender, EventArgs e)
		{
			// A single generic alert covers every rule in ValidatePackages, so the user is not
			// told which package failed or why.
			if (!ValidatePackages())
			{
				var alert = TakeAction.GetCustomDialog(Resources.GetString(Resource.String.Package_Error_Header), Resources.GetString(Resource.String.Carrier_Detection_Alert_Message));
				alert.SetupPositiveButton(Resources.GetString(Resource.String.Ok), delegate (object senderAlert, EventArgs args) { alert.Dismiss(); });
				alert.Show();
				return;
			}
			// An empty list passes validation and has no accepted package, so it goes straight to
			// SubmitPickUpPackages.
			if (mProcessData.mCPPackageList != null && mProcessData.mCPPackageList.Any(x => x.IsPackageRefused == false))
			{
				///At least one package is delivered to customer
				TakeAction.NavigateToView(EFragmentIdentifier.PickUpSignature, "");
			}
			else
			{
				///All packages are refused
				SubmitPickUpPackages();
			}
		}

		public override void OnResume()
		{
			base.OnResume();
			// Process data is reloaded before the merge, and the merge runs before the adapter is
			// built, so the new adapter receives the merged package list.
			mProcessData = TakeAction.GetProcessData();
			// Scan button on devices that are neither Zebra nor Belretia; key-in button otherwise.
			if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
			{
				TakeAction.EnableScanButton(true);
			}
			else
			{
				TakeAction.EnableKeyInButton(true);
			}
			// ShowInfoAlert sets IsFirstTimeCompleted, so this alert appears only once per
			// process.
			if (!mProcessData.IsFirstTimeCompleted && mProcessData.SelectedInventoryOutboundtemsList != null && mProcessData.SelectedInventoryOutboundtemsList.Any())
			{
				ShowInfoAlert();
			}
			SetTextForSyncTimer(mContentView);
			ProcessPickUpScannedPackages();
			// Only metadata of the VATCollection_MY type reaches the adapter.
			var metadataProviderList = App.Container.Resolve<IConfigureItemManager>().FetchMetaDataItems().Where(x => x.MetaDataType == (int)ESupportMetaDataProvider.VATCollection_MY).ToList();

			adapter = new PickupScannedPackagesAdapter(Activity, mPickupPackagesRV, mProcessData.mCPPackageList, this, metadataProviderList, this, bSwipeEnabled);
			adapter.ItemClick += List_Item_Click;
			mPickupPackagesRV.AddItemDecoration(new DividerItemDecoration(Activity));
			if (mResetExpandSelection)
			{
				adapter.ResetExpandSelection();
				mResetExpandSelection = false;
			}
			mPickupPackagesRV.SetAdapter(adapter);
			UpdatePackageCounter();
			// A signature left over from an earlier visit is cleared and saved back when the list
			// is shown again.
			if (mProcessData.mCurrentSignature != null)
			{
				mProcessData.mCurrentSignature = null;
				TakeAction.SetProcessData(mProcessData);
			}
			Utility.VerifyVATCollectedForSelectedPackage(mProcessData.mSelectedCPPackage);
		}

		private void ShowCheckIdAlert()
		{
			// The condition holds only when IsInvokeRepeat is false. The flag is then set and
			// saved, so the ID check alert shows once.
			if (!mProcessData.IsInvokeRepeat == true)
			{
				HandleAlertResponse(Resources.GetString(Resource.String.id_check) + "\n" + Resources.GetString(Resource.String.id_check_requird_alert));
				mProcessData.IsInvokeRepeat = true;
				TakeAction.SetProcessData(mProcessData);
			}
		}

		void ShowInfoAlert()
		{
			// Collects the tracking numbers of the selected outbound inventory items. An empty
			// list is still passed to the alert when there are none.
			List<string> metrics = new List<string>();
			if (mProcessData.SelectedInventoryOutboundtemsList != null && mProcessData.SelectedInventoryOutboundtemsList.Any())
			{
				metrics = mProcessData.SelectedInventoryOutboundtemsList.Select(o => o.TrackNo).ToList();
			}
			var alert = new CustomInventorySelectedItemsAlert(Activity, metrics, true);
			alert.Create();
			alert.Show();
			mProcessData.IsFirstTimeCompleted = true;
		}

		void List_Item_Click(object sender, int position)
		{
			// The tapped package is stored as the selected package before navigating, so the next
			// screen reads it from process data.
			CPPackageData data = adapter.GetSelectedItem(position);
			mProcessData.mSelectedCPPackage = data;
			TakeAction.SetProcessData(mProcessData);
			using (ICustomerPickupManager customerPickupManager = App.Container.Resolve<ICustomerPickupManager>())
			{
				// The manager chooses the detail screen for the package. A result of None leaves
				// the user on this list.
				var screen = customerPickupManager.getScreenDetailsToNavigateForPackage(data);
				if (screen != PackageDataScreens.None)
				{
					TakeAction.NavigateToView(Helpers.UtilityHelper.GetFragmentIdentifier(screen), "");
				}
			}
		}

		/// <summary>
		/// Refreshes the existing adapter in place. It depends on OnResume having created the
		/// adapter; any failure is logged and not rethrown.
		/// </summary>
		public void UpdateData()
		{
			try
			{
				mProcessData = TakeAction.GetProcessData();
				ProcessPickUpScannedPackages();
				adapter.updateData(mProcessData.mCPPackageList);
				UpdatePackageCounter();
			}
			catch (Exception E)
			{
				App.Container.Resolve<ILogger>().Log(LogLevel.Error, E, "UpdateData Failed in PickUpScannedPackagesFragment");
			}
		}

		public void UpdateSelectedItems()
		{
		}

		private void ProcessPickUpScannedPackages()
		{
			if (mProcessData.IsFromSmartScan)
			{
				// In smart scan, the first scan's barcode and detected carriers go to the manager
				// together with the whole list. A non-empty return is a message key for an error.
				if (mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Any())
				{
					var requestManager = App.Container.Resolve<ICustomerPickupManager>();
					string strTempMsg = requestManager.AddTrackingNumberToScannedPackagesList(mProcessData.mScannedPackagesList.FirstOrDefault().Barcode, mProcessData.mScannedPackagesList.FirstOrDefault().DetectedCarriers, mProcessData.mScannedPackagesList);

					if (!string.IsNullOrEmpty(strTempMsg))
					{
						// On error, the scanned list is cleared and saved, so the merge below adds
						// nothing on this pass.
						mProcessData.mScannedPackagesList.Clear();
						TakeAction.SetProcessData(mProcessData);
						var fileManager = App.Container.Resolve<IFileManager>();
						strTempMsg = fileManager.GetLocalizedMessage(strTempMsg);
						// The localized message may contain a phone number placeholder, which is
						// filled with the help desk number.
						if (strTempMsg.Contains("{PhoneNo_Token}"))
							strTempMsg = strTempMsg.Replace("{PhoneNo_Token}", Utility.GetHelpDeskNumber());
						HandleAlertResponse(strTempMsg);
					}
				}
			}
			if (mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Any())
			{
				if (mProcessData.mCPPackageList == null)
				{
					mProcessData.mCPPackageList = new List<CPPackageData>();
				}
				// Adds only scans whose barcode code is not already a TrackNo in the package list,
				// so existing entries keep their edits. Example: with scans A, B and C and
				// packages [A], B and C are appended.
				List<ScanDetails> _tempList = mProcessData.mScannedPackagesList.Where(x => !mProcessData.mCPPackageList.Any(y => y.TrackNo.Equals(x.Barcode.Code))).ToList();
				if (_tempList != null && _tempList.Any())
				{
					_tempList.ForEach(x =>
					{
						mProcessData.mCPPackageList.Add(x.ToPickupPackageForProcessing());
					});
				}
			}
		}


		void UpdatePackageCounter()
		{
			// The count comes from the scanned list, not the package list. A count above zero also
			// marks that leaving this screen needs a pop.
			if (mScannedPackagecount != null && mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
			{
				mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.select_count_box));
				mScannedPackagecount.Text = mProcessData.mScannedPackagesList.Count.ToString();
				emptyView.Visibility = ViewStates.Invisible;
				TakeAction.SetPopIsRequired(true);
			}
			else if (mScannedPackagecount != null)
			{
				mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.select_count_box_trans));
				mScannedPackagecount.Text = "0";
				emptyView.Visibility = ViewStates.Visible;
				TakeAction.SetPopIsRequired(false);
			}
			UpdateDoneButtonState();
		}

		void UpdateDoneButtonState()
		{
			// The button is enabled only while at least one scan exists, whatever the refusal
			// state.
			if (mScannedPackagecount != null && mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
			{
				mSubmit.Enabled = true;
			}
			else
			{
				mSubmit.Enabled = false;
			}
			// The button reads "delivered" if any package is accepted. If every package is
			// refused, or the list is null, it shows the removal text.
			if (mProcessData.mCPPackageList != null)
			{
				if (mProcessData.mCPPackageList.Any(x => x.IsPackageRefused == false))
				{
					mSubmit.Text = Activity.Resources.GetString(Resource.String.delivered);
					return;
				}
			}
			mSubmit.Text = Activity.Resources.GetString(Resource.String.remove_selected_packages);
		}

		public void UpdateAction(object data, int pos, bool update)
		{
			var package = data as CPPackageData;
			if (update)
			{
				// Replaces the row in place. This branch is not guarded, so an out-of-range pos
				// throws.
				mProcessData.mCPPackageList[pos] = package;
			}
			else
			{
				try
				{
					// Removing from both lists at the same index assumes the package list and the
					// scanned list stay index-aligned. An out-of-range pos throws at the indexer
					// before anything is removed, and the exception is swallowed.
					Utility.DeleteVATInfo(mProcessData.mCPPackageList[pos]);
					mProcessData.mCPPackageList.RemoveAt(pos);
					mProcessData.mScannedPackagesList.RemoveAt(pos);
					adapter.updateData(mProcessData.mCPPackageList);
				}
				catch (IndexOutOfRangeException)
				{
				}
				catch (Exception)
				{
				}
			}
			UpdatePackageCounter();
			// The trimmed scanned list is pushed back to TakeAction after every update or delete.
			TakeAction.ReplaceCurrentList(mProcessData.mScannedPackagesList);
		}

		public void DeleteAction(int position)
		{
			Toast.MakeText(Activity, "Item " + position.ToString(), ToastLength.Short).Show();
			try
			{
				// Removes only from the package list, not the scanned list, and does not refresh
				// the counter or button.
				mProcessData.mCPPackageList.RemoveAt(position);
				TakeAction.SetProcessData(mProcessData);
				adapter.updateData(mProcessData.mCPPackageList);
			}
			catch (IndexOutOfRangeException)
			{
			}
			catch (Exception)
			{
			}
		}

		bool ValidatePackages()
		{
			bool isValid = true;
			// Every rule skips refused packages. Example: a package with two detected carriers and
			// no chosen Carrier fails unless it is refused.
			if (mProcessData.mCPPackageList.Any(x => x.DetectedCarriers.Count() > 1 && x.Carrier == null && x.IsPackageRefused == false))
			{
				isValid = false;
			}
			else if (mProcessData.mCPPackageList.Any(x => x.IsEPRAPackage && string.IsNullOrEmpty(x.EPRAPin) && x.IsPackageRefused == false))
			{
				isValid = false;
			}
			else if (mProcessData.mCPPackageList.Any(x => x.IsSwapPackage && x.SwappedPackage == null && x.IsPackageRefused == false))
			{
				isValid = false;
			}
			else if (mProcessData.mCPPackageList.Any(x => x.IsDaoPackage && x.IsIdVerified == false && x.IsPackageRefused == false) || mProcessData.mCPPackageList.Any(x => !string.IsNullOrEmpty(x.AdultSignatureIndicator) && x.IsAgeVerified == false && x.IsPackageRefused == false))
			{
				isValid = false;
			}
			else if (mProcessData.mCPPackageList.Any(x => x.IsPackageRefused == false && x.PaymentsDue != null && x.PaymentsDue.Count() > 0 && (x.PaymentsReceived == null || x.PaymentsReceived.Count() == 0)))
			{
				isValid = false;
			}
			return isValid;
		}

		void SubmitPickUpPackages()
		{
			// The sync context is set before any network work so that sync code can tell this is a
			// pickup submit.
			App.Container.Resolve<ISyncContext>().SetContext(SyncContext.PickUpSubmit);
			Activity.RunOnUiThread(() =>
			   {
				   mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.processing_pickup));
				   mProgressDialog.Show();
			   });
			// The submit runs off the UI thread. Every UI change below is posted back with
			// RunOnUiThread.
			Task.Run(async () =>
			{
				try
				{
					using (ICustomerPickupManager service = App.Container.Resolve<ICustomerPickupManager>())
					{
						mPkgUpResp = service.SubmitPickUpPackages(mProcessData.mCPPackageList);
						if (mPkgUpResp != null && mPkgUpResp.IsSuccessResponse)
						{
							mProcessData.mBaseResponse = mPkgUpResp;
							mProcessData.MyChoiceEnrollmentDetails = mPkgUpResp.MyChoiceEnrollment;

							// Here we do the Incremental sync
							App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "PickUpScannedPackagesFragment: Triggering incremental sync in background");
							// The incremental sync is started without being awaited, so navigation
							// does not wait for it.
							_ = Task.Run(() => TakeAction.PerformIncrementalSyncAndUpdateRetryTimer("INCREMENTAL_SYNC", true));
							HideProgressIndicator();
							ValidateLCOForPackageAndNavigate();
						}
						else
						{
							HideProgressIndicator();
							Activity.RunOnUiThread(() =>
							  {
								  // This runs when the response is null as well as when it reports
								  // failure; a null response shows the generic message.
								  HandleAlertResponse(mPkgUpResp?.ErrorMessage ?? Utility.GetApplicationExceptionMessage());
							  });
						}
					}
				}
				catch (Exception ex)
				{
					App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "SubmitPickUpPackages error");
					HideProgressIndicator();
				}
			}).ContinueWith(x => { HideProgressIndicator(); });
		}

		void HideProgressIndicator()
		{
			App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "PickupScannedPackagesFragment-> Hiding progress indicator");
			// Posted to the UI thread because callers run on the background submit task.
			Activity.RunOnUiThread(() =>
				mProgressDialog.Dismiss()
			);
		}

		void ValidateLCOForPackageAndNavigate()
		{
			string mLCOMessage;

			using (App.Container.Resolve<IBarcodeValidator>())
			{
				List<PackageInfoDtls> lstPackageInfoDtlsList = new List<PackageInfoDtls>();
				// Only refused packages, with their tracking number and chosen carrier, are
				// checked for an LCO override.
				foreach (CPPackageData cpinfo in mProcessData.mCPPackageList)
				{
					if (cpinfo.IsPackageRefused)
					{
						PackageInfoDtls info = new PackageInfoDtls();
						info.TrackingNo = cpinfo.TrackNo;
						info.SelectedCarrier = cpinfo.Carrier;
						lstPackageInfoDtlsList.Add(info);
					}
				}

				string lTrackingNumberForLCOEOverride = Utility.GetLCOMessageForTrackingNo(lstPackageInfoDtlsList, true);
				// A non-empty result lists the tracking numbers to show. In that case, navigation
				// to PickUpComplete waits until the user taps OK.
				if (!string.IsNullOrEmpty(lTrackingNumberForLCOEOverride))
				{

					mLCOMessage = Resources.GetString(Resource.String.id_failed_overrde).Replace("{TRACKING_NUMBER_TOKEN}", lTrackingNumberForLCOEOverride);


					Activity.RunOnUiThread(() =>
						{
							var mAlertDialog = new CustomAlertDialog(Activity);
							mAlertDialog.SetupTitle(Resources.GetString(Resource.String.Package_Error_Header));
							mAlertDialog.SetupMessage(mLCOMessage);
							mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.Ok), (sender, argmts) =>
							{
								TakeAction.SetProcessData(mProcessData);
								TakeAction.NavigateToView(EFragmentIdentifier.PickUpComplete, "");
								mAlertDialog.Dismiss();
							});
							mAlertDialog.Create();
							mAlertDialog.Show();
						}
					);
				}
				else
				{
					// With no override message, process data is saved and navigation happens at
					// once from the calling thread.
					TakeAction.SetProcessData(mProcessData);
					TakeAction.NavigateToView(EFragmentIdentifier.PickUpComplete, "");
				}
			}
		}

		public override void RefreshSyncTime()
		{
			// Passes the inflated view so the base class can refresh the sync time shown in it.
			RefreshSyncTime(mContentView);
		}
	}
}
