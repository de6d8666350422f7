using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Linq;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Manager;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using AndroidX.RecyclerView.Widget;


namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
	/// <summary>
	/// Summary screen at the end of a customer pick-up. It splits the scanned parcels into
	/// released, failed, unknown and refused lists, shows one section for each list that has
	/// entries, and sends the clerk to the receipt, to loyalty enrollment or home.
	/// </summary>
	public class PickUpCompleteFragment : BaseFragment
    {
        View mContentView = null;

        RecyclerView SuccessPackageRV;
        RecyclerView FailedPackageRV;
        RecyclerView FailedPackageRV_80090;

        RecyclerView RefusedPackageRV;
        PickupSuccessListAdapter pickupSuccessListAdapter;
        PickupFailedListAdapter pickupFailedListAdapter;
        PickUpReleaseListAdapter adapter;
        PickupRefuseListAdapter pickupRefuseListAdapter;
        PickupUnknownFailedPackageListAdapter pickupUnknownFailedPackageListAdapter;

        View emptyView;

        TextView mCompleteMessageView;
        TextView mCompleteRefusalInfoView;
        TextView mCompleteEPRAMessageView;
        TextView mFailedMessageView;
        TextView mFailedMessageView_80089;
        TextView mRefusalMessageView;
        ProcessData mProcessData;
        CustomButton mContinueButton;
        CustomCheckBox mMyChoiceCheckBox;
        /// <summary>
        /// flag to determine an alert is already shown
        /// </summary>
        bool IsWhiteListErrorPopupShown = false;
        public System.Collections.Generic.List<CPPackageData> refusePkgList = new System.Collections.Generic.List<CPPackageData>();
        /// <summary>
        /// This captures the static FailedPackages list itself, not a copy, so clearing this field
        /// before OnResume reassigns it also empties the manager's list.
        /// </summary>
        public System.Collections.Generic.List<CPPackageData> failedPackagesOnlyList = CustomerPickupManager.FailedPackages == null ? new System.Collections.Generic.List<CPPackageData>() : CustomerPickupManager.FailedPackages;
        public System.Collections.Generic.List<CPPackageData> successPackagesOnlyList = new System.Collections.Generic.List<CPPackageData>();
        public System.Collections.Generic.List<CPPackageData> releasePkgList = new System.Collections.Generic.List<CPPackageData>();
        /// <summary>
        /// This shares the UnknownPackageScanList instance in the same way. OnResume never
        /// reassigns it, so the Clear in the continue handler always empties the manager's list
        /// too.
        /// </summary>
        public System.Collections.Generic.List<CPPackageData> unknownFailedPkgList = CustomerPickupManager.UnknownPackageScanList == null ? new System.Collections.Generic.List<CPPackageData>() : CustomerPickupManager.UnknownPackageScanList;
        LinearLayout successSectionView;
        LinearLayout failureSectionView;
        LinearLayout failureUnknownPackageSectionView;
        LinearLayout refuseSectionView;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);


        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            mContentView = inflater.Inflate(Resource.Layout.activity_pick_up_complete, container, false);
            SuccessPackageRV = mContentView.FindViewById<RecyclerView>(Resource.Id.SuccessPackageRV);
            FailedPackageRV = mContentView.FindViewById<RecyclerView>(Resource.Id.FailedPackageRV);
            FailedPackageRV_80090 = mContentView.FindViewById<RecyclerView>(Resource.Id.FailedPackageRV_unknown);

            RefusedPackageRV = mContentView.FindViewById<RecyclerView>(Resource.Id.RefusedPackageRV);
            // Each RecyclerView gets its own layout manager because RecyclerView rejects a
            // LayoutManager that is already attached to another view.
            RecyclerViewLinearLayoutManager mLinearLayoutManager = new RecyclerViewLinearLayoutManager(Activity);
            mLinearLayoutManager.Orientation = LinearLayoutManager.Vertical;
            RecyclerViewLinearLayoutManager mLinearLayoutManagerF1 = new RecyclerViewLinearLayoutManager(Activity);
            mLinearLayoutManagerF1.Orientation = LinearLayoutManager.Vertical;
            RecyclerViewLinearLayoutManager mLinearLayoutManagerF2 = new RecyclerViewLinearLayoutManager(Activity);
            mLinearLayoutManagerF2.Orientation = LinearLayoutManager.Vertical;
            RecyclerViewLinearLayoutManager mLinearLayoutManagerF3 = new RecyclerViewLinearLayoutManager(Activity);
            mLinearLayoutManagerF3.Orientation = LinearLayoutManager.Vertical;
            SuccessPackageRV.SetLayoutManager(mLinearLayoutManager);
            FailedPackageRV.SetLayoutManager(mLinearLayoutManagerF2);
            FailedPackageRV_80090.SetLayoutManager(mLinearLayoutManagerF1);
            RefusedPackageRV.SetLayoutManager(mLinearLayoutManagerF3);
            mMyChoiceCheckBox = mContentView.FindViewById<CustomCheckBox>(Resource.Id.MyChoiceCheckBox);
            mCompleteMessageView = mContentView.FindViewById<TextView>(Resource.Id.dropoffPackageScanTextView);
            mCompleteRefusalInfoView = mContentView.FindViewById<TextView>(Resource.Id.RefusalInfoTextView);
            mCompleteEPRAMessageView =  mContentView.FindViewById<TextView>(Resource.Id.ePRAInfoTextView);
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.dropOffContinueButton);
            mFailedMessageView = mContentView.FindViewById<TextView>(Resource.Id.FailedInfoTextView);
            mFailedMessageView_80089 = mContentView.FindViewById<TextView>(Resource.Id.FailedInfoTextView_80089);
            mRefusalMessageView = mContentView.FindViewById<TextView>(Resource.Id.Refusal_messageView);

            mContinueButton.Click += MContinueButton_Click;
            mMyChoiceCheckBox.CheckedChange += MMyChoiceCheckBox_CheckedChange;
            successSectionView = mContentView.FindViewById<LinearLayout>(Resource.Id.successSectionView);
            failureUnknownPackageSectionView = mContentView.FindViewById<LinearLayout>(Resource.Id.FailureUnknownPackageSectionView);
            failureSectionView = mContentView.FindViewById<LinearLayout>(Resource.Id.failureSectionView);
            refuseSectionView = mContentView.FindViewById<LinearLayout>(Resource.Id.refuseSectionView);

            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();

            // Scanning is switched off while this summary is shown, so no parcel can be added
            // after the lists are split.
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();

            System.Collections.Generic.List<string> itemLists = new System.Collections.Generic.List<string>();            
            mContinueButton.Text = Activity.Resources.GetString(Resource.String.btnSubmitText);
            // The ePRA failure branch takes precedence over everything else. Its track numbers
            // reuse the success list, and the other three sections are hidden.
            if (mProcessData.mEPRAFailedPackageList != null && mProcessData.mEPRAFailedPackageList.Any())
            {
                itemLists = mProcessData.mEPRAFailedPackageList.Select(o => o.TrackNo).ToList();
                mCompleteMessageView.Text = Activity.Resources.GetString(Resource.String.cp_refusal_message);
                mCompleteRefusalInfoView.Text = Activity.Resources.GetString(Resource.String.RefusalInfoText);
                mCompleteRefusalInfoView.Visibility = ViewStates.Visible;
                mCompleteEPRAMessageView.Visibility = ViewStates.Visible;

                adapter = new PickUpReleaseListAdapter(Activity, SuccessPackageRV, itemLists);
                SuccessPackageRV.SetAdapter(adapter);

                failureSectionView.Visibility = ViewStates.Gone;
                refuseSectionView.Visibility = ViewStates.Gone;
                failureUnknownPackageSectionView.Visibility = ViewStates.Gone;
            }
            else if (mProcessData.mCPPackageList != null)
            {
                // Except has set semantics. The result keeps the first occurrence of each package
                // in list order and drops duplicates. For example, packages {A,B,C} with failed
                // {B} give success {A,C}.
                successPackagesOnlyList = mProcessData.mCPPackageList.Except(failedPackagesOnlyList).ToList();
                // Unknown packages are removed from the failed list so that a package is never
                // listed in both failure sections. After this line the field holds a new list, not
                // FailedPackages.
                failedPackagesOnlyList = failedPackagesOnlyList.Except(unknownFailedPkgList).ToList();
                if (successPackagesOnlyList != null)
                {
                  // Refused packages are taken from the success list, so a parcel that failed is
                  // never shown as refused.
                  refusePkgList = successPackagesOnlyList.Where(x => x.IsPackageRefused == true).ToList();
                    releasePkgList = successPackagesOnlyList.Except(refusePkgList).ToList();
                }
                // Sections are only ever hidden here, never made visible again, so the layout's
                // default visibility applies to every list that has entries.
                if (mProcessData.mCPPackageList != null)
                {
                    // This check runs against the full package list before it is replaced on the
                    // next lines.
                    if (mProcessData.mCPPackageList.Any(x => x.IsPackageRefused == false))
                    {
                        using (ICustomerPickupManager mCustomerPickupManager = App.Container.Resolve<ICustomerPickupManager>())
                        {
                            // From here on, mCPPackageList holds only the non-failed packages. The
                            // pay check below, the refused-branch check further down and the
                            // continue handler all see this reduced list.
                            mProcessData.mCPPackageList = successPackagesOnlyList;
                        }
                        // Each of the following three blocks hides the sections whose lists are
                        // empty. The checks repeat, so the result does not depend on which blocks
                        // run.
                        if (releasePkgList != null && releasePkgList.Count > 0)
                        {
                            if (refusePkgList != null && refusePkgList.Count == 0)
                            {
                                refuseSectionView.Visibility = ViewStates.Gone;
                            }
                            if (failedPackagesOnlyList != null && failedPackagesOnlyList.Count == 0)
                            {
                                failureSectionView.Visibility = ViewStates.Gone;
                            }
                            if (unknownFailedPkgList != null && unknownFailedPkgList.Count == 0)
                            {
                                failureUnknownPackageSectionView.Visibility = ViewStates.Gone;
                            }
                            pickupSuccessListAdapter = new PickupSuccessListAdapter(Activity, SuccessPackageRV, releasePkgList);
                            SuccessPackageRV.SetAdapter(pickupSuccessListAdapter);
                        }

                        if (failedPackagesOnlyList != null && failedPackagesOnlyList.Count > 0)
                        {
                            string phoneNumber = Utility.GetHelpDeskNumber();

                            // The help-desk number is put into the localized text by replacing the
                            // {PhoneNo_Token} placeholder.
                            string message = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_ERROR_PACKAGE_PICKUP"); ;
                            message = message.Replace("{PhoneNo_Token}", phoneNumber);
                            mFailedMessageView.Text = message;

                            if (refusePkgList != null && refusePkgList.Count == 0)
                            {
                                refuseSectionView.Visibility = ViewStates.Gone;
                            }
                            if (unknownFailedPkgList != null && unknownFailedPkgList.Count == 0)
                            {
                                failureUnknownPackageSectionView.Visibility = ViewStates.Gone;
                            }
                            if (releasePkgList != null && releasePkgList.Count == 0)
                            {
                                successSectionView.Visibility = ViewStates.Gone;
                            }

                            pickupFailedListAdapter = new PickupFailedListAdapter(Activity, FailedPackageRV, failedPackagesOnlyList);
                            FailedPackageRV.SetAdapter(pickupFailedListAdapter);
                        }

                        if (unknownFailedPkgList != null && unknownFailedPkgList.Count > 0)
                        {
                            mFailedMessageView_80089.Text = Activity.Resources.GetString(Resource.String.cp_failedMessage_2_E_0089);
                            if (refusePkgList != null && refusePkgList.Count == 0)
                            {
                                refuseSectionView.Visibility = ViewStates.Gone;
                            }
                            if (failedPackagesOnlyList != null && failedPackagesOnlyList.Count == 0)
                            {
                                failureSectionView.Visibility = ViewStates.Gone;
                            }
                            if (releasePkgList != null && releasePkgList.Count == 0)
                            {
                                successSectionView.Visibility = ViewStates.Gone;
                            }

                            pickupUnknownFailedPackageListAdapter = new PickupUnknownFailedPackageListAdapter(Activity, FailedPackageRV_80090, unknownFailedPkgList);
                            FailedPackageRV_80090.SetAdapter(pickupUnknownFailedPackageListAdapter);
                        }
                        // This overwrites any heading set earlier and hides the refusal info line,
                        // because the pick-up included at least one non-refused package.
                        mCompleteMessageView.Text = Activity.Resources.GetString(Resource.String.cp_complete_message);
                        mCompleteRefusalInfoView.Visibility = ViewStates.Gone;
                        // This value is assigned but nothing in this method reads it afterwards.
                        itemLists = mProcessData.mCPPackageList.Where(o => o.IsSubmitted && !o.IsPackageRefused).Select(o => o.TrackNo).ToList();
                        // A non-refused package with at least one received payment switches the
                        // button to pay. In that case the loyalty checkbox keeps its layout
                        // default visibility.
                        var payReceived = mProcessData.mCPPackageList.FindAll(x => x.PaymentsReceived != null && !x.IsPackageRefused && x.PaymentsReceived.Any()).ToList();
                        if (payReceived != null && payReceived.Any())
                        {
                            mContinueButton.Text = Activity.Resources.GetString(Resource.String.btnPayNowText);
                        }
                        else
                        {
                            mContinueButton.Text = Activity.Resources.GetString(Resource.String.btnSubmitText);

                            // The loyalty checkbox is offered only when enrollment details and
                            // their language data are present. The continue handler reads
                            // MyChoiceLanguages and relies on this check.
                            if (mProcessData != null && mProcessData.MyChoiceEnrollmentDetails != null && mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages != null)
                            {
                                mMyChoiceCheckBox.Visibility = ViewStates.Visible;
                            }
                            else
                            {
                                mMyChoiceCheckBox.Visibility = ViewStates.Gone;
                            }
                        }
                    }
                }
                if (mProcessData.mCPPackageList != null)
                {
                    // This uses the reduced list from the step above, so a refusal is detected
                    // only among the packages that did not fail.
                    if (mProcessData.mCPPackageList.Any(x => x.IsPackageRefused == true))
                    {
                        // In this branch, failure sections with empty lists are hidden explicitly
                        // through the else arms. This matters when there are no non-refused
                        // packages, because the earlier block then does not run.
                        if (releasePkgList != null && releasePkgList.Count == 0)
                        {
                            successSectionView.Visibility = ViewStates.Gone;
                        }

                        if (failedPackagesOnlyList != null && failedPackagesOnlyList.Count > 0)
                        {
                            string phoneNumber = Utility.GetHelpDeskNumber();

                            string message = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_ERROR_PACKAGE_PICKUP"); ;
                            message = message.Replace("{PhoneNo_Token}", phoneNumber);
                            mFailedMessageView.Text = message;

                            if (refusePkgList != null && refusePkgList.Count == 0)
                            {
                                refuseSectionView.Visibility = ViewStates.Gone;
                            }
                            if (unknownFailedPkgList != null && unknownFailedPkgList.Count == 0)
                            {
                                failureUnknownPackageSectionView.Visibility = ViewStates.Gone;
                            }
                            if (releasePkgList != null && releasePkgList.Count == 0)
                            {
                                successSectionView.Visibility = ViewStates.Gone;
                            }

                            pickupFailedListAdapter = new PickupFailedListAdapter(Activity, FailedPackageRV, failedPackagesOnlyList);
                            FailedPackageRV.SetAdapter(pickupFailedListAdapter);
                        }
                        else
                        {
                            failureSectionView.Visibility = ViewStates.Gone;
                        }

                        if (unknownFailedPkgList != null && unknownFailedPkgList.Count > 0)
                        {
                            mFailedMessageView_80089.Text = Activity.Resources.GetString(Resource.String.cp_failedMessage_2_E_0089);
                            if (refusePkgList != null && refusePkgList.Count == 0)
                            {
                                refuseSectionView.Visibility = ViewStates.Gone;
                            }
                            if (failedPackagesOnlyList != null && failedPackagesOnlyList.Count == 0)
                            {
                                failureSectionView.Visibility = ViewStates.Gone;
                            }
                            if (releasePkgList != null && releasePkgList.Count == 0)
                            {
                                successSectionView.Visibility = ViewStates.Gone;
                            }

                            pickupUnknownFailedPackageListAdapter = new PickupUnknownFailedPackageListAdapter(Activity, FailedPackageRV_80090, unknownFailedPkgList);
                            FailedPackageRV_80090.SetAdapter(pickupUnknownFailedPackageListAdapter);
                        }
                        else
                        {
                            failureUnknownPackageSectionView.Visibility = ViewStates.Gone;
                        }

                        string str_Refusal_Success = Activity.Resources.GetString(Resource.String.refusal_success_message);
                        string str_Refusal_Warning = Activity.Resources.GetString(Resource.String.refusal_warning);
                        // The success and warning texts are shown as one message, with a blank
                        // line between them.
                        string Combined_Refusal = str_Refusal_Success + "\n \n" + str_Refusal_Warning;
                        mRefusalMessageView.Text = Combined_Refusal;
                        pickupRefuseListAdapter = new PickupRefuseListAdapter(Activity, RefusedPackageRV, refusePkgList);
                        RefusedPackageRV.SetAdapter(pickupRefuseListAdapter);
                    }
                }

            }
        }

        /// <summary>
        /// Decides where the clerk goes after the summary: receipt when a payment is due, loyalty
        /// enrollment when the checkbox is ticked and a primary language exists, and home
        /// otherwise.
        /// </summary>
        private void MContinueButton_Click(object sender, EventArgs e)     
                
        {
            bool cntRef = mProcessData.mCPPackageList != null && IfNonRefusedPackageExists();
            // The payment check is taken before any failure list is cleared. It relies on
            // mCPPackageList having been set in OnResume.
            var localListPkgRefuseCheck = mProcessData.mCPPackageList?.FindAll(x => x.PaymentsReceived != null && !x.IsPackageRefused && x.PaymentsReceived.Any()).ToList();
            // The failure state is cleared whatever the destination is, so these parcels do not
            // carry over into the next pick-up.
            failedPackagesOnlyList.Clear();
            unknownFailedPkgList.Clear();
            using (ICustomerPickupManager mCustomerPickupManager = App.Container.Resolve<ICustomerPickupManager>())
            {
                mCustomerPickupManager.ClearAllFailedPks();
            }

            if (localListPkgRefuseCheck != null && localListPkgRefuseCheck.Any())
            {
                //display alert and allow to pay
                System.Collections.Generic.List<ReceiptTrackingNumber> trackingNumbers = new System.Collections.Generic.List<ReceiptTrackingNumber>();
                // Receipt tracking numbers cover every package in mCPPackageList, which by now
                // holds only the non-failed packages.
                foreach (CPPackageData item in mProcessData.mCPPackageList)
                {
                    trackingNumbers.Add(new ReceiptTrackingNumber { TrackingNumber = item.TrackNo, Carrier = item.Carrier });
                }
                mProcessData.mBaseResponse.TrackingNumbers = trackingNumbers;
                TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
            }
            else if (mMyChoiceCheckBox != null && mMyChoiceCheckBox.Checked)
            {
                var eligibleToMyChoice = mProcessData.MyChoiceEnrollmentDetails;

                // Both of the first two branches open enrollment. What decides it is only whether
                // a primary language code exists.
                if (!string.IsNullOrEmpty(eligibleToMyChoice.MyChoiceLanguages.PrimaryLanguageCode) && !string.IsNullOrEmpty(eligibleToMyChoice.MyChoiceLanguages.SecondaryLanguageCode))
                {
                    TakeAction.NavigateToView(EFragmentIdentifier.MyChoiceEnrollment, "");
                }
                else if (!string.IsNullOrEmpty(eligibleToMyChoice.MyChoiceLanguages.PrimaryLanguageCode) && string.IsNullOrEmpty(eligibleToMyChoice.MyChoiceLanguages.SecondaryLanguageCode))
                {
                    TakeAction.NavigateToView(EFragmentIdentifier.MyChoiceEnrollment, "");
                }
                else
                {
                    // Without a primary language, enrollment is skipped, and the session data is
                    // reset before returning home.
                    TakeAction.ClearProcessData();
                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                }
            }
            else
            {
                TakeAction.ClearProcessData();
                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
            }
        }

        /// <summary>
        /// Ticking the loyalty checkbox relabels the button with the pay text. Unticking restores
        /// the submit text. This handler does not change the navigation in the continue handler.
        /// </summary>
        private void MMyChoiceCheckBox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                mContinueButton.Text = Activity.Resources.GetString(Resource.String.btnPayNowText);
            }
            else
            {
                mContinueButton.Text = Activity.Resources.GetString(Resource.String.btnSubmitText);
            }
        }

        /// <summary>
        /// Returns true when at least one package in mCPPackageList is not refused. It throws if
        /// mCPPackageList is null.
        /// </summary>
        private bool IfNonRefusedPackageExists()
        {

            int cnt = mProcessData.mCPPackageList.Where(o => o.IsPackageRefused == false).ToList().Count;
            if (cnt > 0)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Refresh the page for the Sync time
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }

        /// <summary>
        /// Shows at most one alert at a time, in a fixed order: invalid status, invalid tracking
        /// number, previously dispossessed, previous drop-off, then tax/VAT scan failures.
        /// </summary>
        private void ValidateAndShowAlertPopup()
        {
            // This flag is reset on every call and is never set to true in the code shown.
            IsWhiteListErrorPopupShown = false;
            if (CustomerPickupManager.InvalidStatusPackages.Any())
            {
                string phoneNumber = Utility.GetHelpDeskNumber();

                string message = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP_PICKUP"); ;
                message = message.Replace("{PhoneNo_Token}", phoneNumber);

                CustomInventorySelectedItemsAlert mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, CustomerPickupManager.InvalidStatusPackages, true);
                
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(message);
                mInventoryAlert.SetContinueButtonClick((object senderAlert, EventArgs args) =>
                {
                    // Continue clears only the category that was just shown and then calls the
                    // method again. The next non-empty category follows, and the chain ends once
                    // all the lists are empty.
                    mInventoryAlert.Dismiss();
                    CustomerPickupManager.InvalidStatusPackages.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
            else if (CustomerPickupManager.InvalidTrackingNumberPackages.Any())
            {
                string phoneNumber = Utility.GetHelpDeskNumber();

                string message = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_ENTER_VALID_PKG_REF"); ;
                message = message.Replace("{PhoneNo_Token}", phoneNumber);

                CustomInventorySelectedItemsAlert mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, CustomerPickupManager.InvalidTrackingNumberPackages, true);
                
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(message);
                mInventoryAlert.SetContinueButtonClick((object senderAlert, EventArgs args) =>
                {
                    mInventoryAlert.Dismiss();
                    CustomerPickupManager.InvalidTrackingNumberPackages.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
            else if (CustomerPickupManager.PreviousDispossessedPackages.Any())
            {
                // Dispossession, drop-off and tax/VAT messages have no phone placeholder, so they
                // are shown as loaded.
                string messageStr = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_DISPOSSESSION_PACKAGE_ERROR_POPUP");
                CustomInventorySelectedItemsAlert mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, CustomerPickupManager.PreviousDispossessedPackages, true);
                
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(messageStr);
                mInventoryAlert.SetContinueButtonClick((object senderAlert, EventArgs args) =>
                {
                    mInventoryAlert.Dismiss();
                    CustomerPickupManager.PreviousDispossessedPackages.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
            else if (CustomerPickupManager.PreviousDropoffStatusPackages.Any())
            {
                string messageStr = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_DROPOFF_PACKAGE_ERROR_POPUP");
                CustomInventorySelectedItemsAlert mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, CustomerPickupManager.PreviousDropoffStatusPackages, true);
                
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(messageStr);
                mInventoryAlert.SetContinueButtonClick((object senderAlert, EventArgs args) =>
                {
                    mInventoryAlert.Dismiss();
                    CustomerPickupManager.PreviousDropoffStatusPackages.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
            else if (CustomerPickupManager.TaxIdandVatIdScanFailuresPackages.Any())
            {
                string messageStr = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_TAXID_PACKAGE_ERROR_POPUP");
                CustomInventorySelectedItemsAlert mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, CustomerPickupManager.TaxIdandVatIdScanFailuresPackages, true);
                
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(messageStr);
                mInventoryAlert.SetContinueButtonClick((object senderAlert, EventArgs args) =>
                {
                    mInventoryAlert.Dismiss();
                    CustomerPickupManager.TaxIdandVatIdScanFailuresPackages.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
        }
    }
}
