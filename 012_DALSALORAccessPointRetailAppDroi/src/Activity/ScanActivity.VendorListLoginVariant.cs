/*
 * Checks a scanned consolidation barcode against the vendor-list service and drives the scan
 * screen's dialogs from the reply. ValidateConsolidationCode builds a ConsolidationRequest from
 * _validateScannedResult, shows mProgressDialog and sends a "consolidatereturn" search. A reply
 * with an error code gets a localized alert, chosen by whether that code is whitelisted. A reply
 * without one goes to HandleValidVLSearchResponse, which asks the user to confirm. The alerts'
 * closing actions clear mIsSingleScanEnabled and IsScanDisabled and resume scanFragment so the
 * camera scans again, and all dialog work is wrapped in RunOnUiThread.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Timers;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using ZXing;
using ZXing.Net.Mobile.Android;
using ZXing.Common;
using DALSALOR.AccessPoint.RetailApp.Webservice;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using DALSALOR.AccessPoint.RetailApp.Droid.customAdvanceDialog;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Common.Logger;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class ScanActivity : BaseActivity, IDialogInterfaceOnDismissListener
    {
		/// <summary>
		/// _validateScannedResult.Barcode must already be set, since it is the default search
		/// value; the barcode argument is only used on the valid-reply path.
		/// </summary>
		private async void ValidateConsolidationCode(BarcodeBase barcode)
		{
			var scanVLRequest = new ConsolidationRequest();
			scanVLRequest.SearchType = Constant.SearchType;
			scanVLRequest.SearchValue = _validateScannedResult.Barcode; 

			//Added changes to support retailer login on validating barcode: vendor logged in : on scanning vendor list barcode,It should validate against vendor list, not AD
			if (Intent.GetStringExtra(Constant.IS_RETAILER_SCANNED_VENDOR_LIST) == "true")
			{
				// Setting this field also makes the next block attach store and vendor IDs, and
				// nothing here sets it back to false.
				_isRetailerLogin = true;
				var resultOne = Intent.GetStringExtra(Constant.RESULT_ONE);
				scanVLRequest.SearchValue = resultOne;
				// Overwrites the shared scanned result, so later steps see the vendor-list value
				// instead of the camera scan.
				_validateScannedResult.Barcode = resultOne;
			}		

			if (_isRetailerLogin)
			{
				scanVLRequest.RetailStoreID = Convert.ToInt64(Utility.GetSalesAssociateStoreID());
				// First() throws when the local user table has no record.
				scanVLRequest.VendorId = Utility.GetUserDetailsLocalDb().First().UserId;
			}

			RunOnUiThread(
				delegate ()
				{
					// Spinner on, please wait
					mProgressDialog = ProgressDialog.Show(this, Android.App.Application.Context.Resources.GetString(2131689711),
						Android.App.Application.Context.Resources.GetString(2131689611) + "...", true);
				});

			// Runs either the response callback or the exception callback; the progress dialog
			// shown above is dismissed in the response paths below.
			_webServiceClient.SearchVendorListAction("consolidatereturn", scanVLRequest, async delegate (object objResp)
			{
				var response = (ConsolidateReturnResponse)objResp;
				// A non-empty testing bypass value skips all error handling, so every reply counts
				// as valid. Otherwise only a reply carrying an error code enters this branch; for
				// example, an ErrorCode of "" goes to HandleValidVLSearchResponse.
				if (string.IsNullOrWhiteSpace(Constant.ISTESTING_BYPASS_VALUE) && !string.IsNullOrWhiteSpace(response.ErrorCode))
				{
					using (DataAccessLogic dataAccess = new DataAccessLogic())
					{
						// Loads whitelisted error codes for both the consolidation-ID and
						// consolidation-return actions; the using block disposes dataAccess after
						// the await finishes.
						var whitelistConfig = await dataAccess.GetWhiteListErrorCodes(new[] { VendorListActionType.CONSOID.ToDescription(), VendorListActionType.CONSOIDRET.ToDescription() });
						// Matching uses string.Equals, so it is exact and case-sensitive.
						if (!whitelistConfig.Exists(x => x.Code.Equals(response.ErrorCode)))
						{
							// Every code that is not whitelisted shows this same already-exists
							// message, whichever code the server returned.
							var msg = VendorListEnum.ALERTMSG_CONSOLIDATEID_ALREADY_EXIST;
							var AlertMessage = Constant.GetContentForLocale(Utility.GetSelectedLanguage()).SingleOrDefault(x => x.Key == msg);
							string message = AlertMessage.Value;
							// When the locale has no entry for the key, no popup is shown; the
							// progress dialog is dismissed and scanning resumes.
							if (!string.IsNullOrEmpty(message))
							{

								RunOnUiThread(
										delegate ()
										{
											((Android.App.Dialog)mProgressDialog).Dismiss();

											CustomAlertDialog AlertDialog = new CustomAlertDialog(this);
											AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(2131689711));
											AlertDialog.SetupMessage(message);
											AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(2131689588), (senderAlert, args) =>
											{
												// Clearing both flags and resuming analysis lets the
												// camera scan again once the user acknowledges the
												// alert.
												mIsSingleScanEnabled = false;
												IsScanDisabled = false;
												scanFragment?.ResumeAnalysis();
												AlertDialog.Dismiss();
											});
											AlertDialog.Create();
											AlertDialog.Show();
										});
							}
							else
							{
								RunOnUiThread(
										delegate ()
										{
											((Android.App.Dialog)mProgressDialog).Dismiss();
											mIsSingleScanEnabled = false;
											IsScanDisabled = false;
											scanFragment?.ResumeAnalysis();
										});
							}
						}
						else
						{
							// shows pop up for given error codes where NICS work is but not openning page
							var messageKey = whitelistConfig.FirstOrDefault(x => x.Code.Equals(response.ErrorCode))?.Description ?? VendorListEnum.ALERTMSG_CONSOLIDATEID_ALREADY_EXIST;
							// The whitelisted entry's Description is used as the locale key,
							// falling back to the already-exists key when the description is null.
							var AlertMessage = Constant.GetContentForLocale(Utility.GetSelectedLanguage()).SingleOrDefault(x => x.Key == messageKey);
							// Unlike the branch above, this text is built by GetPopUpMessage from
							// the looked-up key and the server's ExceptionMessage, not taken
							// straight from the locale value.
							string message = Utility.GetPopUpMessage(AlertMessage.Key, response.ExceptionMessage, 0);

							if (!string.IsNullOrEmpty(message))
							{
								RunOnUiThread(
                                    delegate ()
                                    {
                                        ((Android.App.Dialog)mProgressDialog).Dismiss();

                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(this);
                                        AlertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(2131689711));
                                        AlertDialog.SetupMessage(message);
                                        AlertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(2131689588), (senderAlert, args) =>
                                        {
                                            mIsSingleScanEnabled = false;
                                            IsScanDisabled = false;
                                            scanFragment?.ResumeAnalysis();
                                            AlertDialog.Dismiss();
                                        });
                                        AlertDialog.Create();
                                        AlertDialog.Show();
                                    });
							}
						}
					}
				}
				else
					HandleValidVLSearchResponse(barcode);
			},
				delegate (Exception exc)
				{
					// On a failed call the error helper runs and both flags are cleared, so a
					// later scan is accepted.
					ErrorMessageValidateDevolution();
					IsScanDisabled = false;
					mIsSingleScanEnabled = false;
				});
		}
		/// <summary>
		/// Runs with the progress dialog still showing; it dismisses it, then offers two buttons.
		/// </summary>
		private void HandleValidVLSearchResponse(BarcodeBase barcode)
		{
			RunOnUiThread(
				delegate ()
				{
					((Android.App.Dialog)mProgressDialog).Dismiss();
                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
						
                        mAlertDialog.SetupTitle(Resources.GetString(2131689711));
                        mAlertDialog.SetupHTMLFormattedText(Resources.GetString(2131689599));
                        // The positive button builds a localized message, swaps in the help-desk
                        // number for the token and appends the scanned code on a new line. For
                        // example, "Call {PhoneNo_Token}" with number N and code C becomes "Call
                        // N\nC", which is passed to HandleAlertResponse.
                        mAlertDialog.SetupPositiveButton(Resources.GetString(2131689586), delegate
                        {
                            string message = string.Empty;
                            message = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP_PICKUP");
                            if (message.Contains("{PhoneNo_Token}"))
                            {
                                var phoneNumber = Utility.GetHelpDeskNumber();
                                message = message.Replace("{PhoneNo_Token}", phoneNumber);
                        }
						message = message + "\n" + barcode.Code;
						HandleAlertResponse(message);
						});

                        // The negative button only re-arms scanning: it clears both flags and
                        // resumes analysis.
                        mAlertDialog.SetupNegativeButton(Resources.GetString(2131689589), delegate
						{
							mIsSingleScanEnabled = false;
							IsScanDisabled = false;
							scanFragment?.ResumeAnalysis();
						});
                        mAlertDialog.Create();
                        mAlertDialog.SetAllCaps(false);
                        mAlertDialog.Show();

				});
		}

    }
}
