/*
 * Asks the clerk to confirm ID and age checks before a pickup package is released. On resume it
 * reads process data from the host. It shows the ID block only for a selected package flagged
 * IsDaoPackage, and the age block only when that package carries an adult signature indicator,
 * filling the age note from the country minimum age. Continue is refused while any visible
 * checkbox is unchecked. Otherwise the checkbox states are copied to the matching packages in the
 * list and to the selected package, and the pickup manager picks the next screen. All changes are
 * made on the ProcessData object fetched at resume.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using EFragmentIdentifier = DALSALOR.AccessPoint.RetailApp.Droid.Utils.EFragmentIdentifier;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class PickUpVerificationFragment : BaseFragment
    {
        private View mContentView;
        private ProcessData mProcessData;

        /// <summary>
        /// Section visibility drives both the layout and the checks in MContinueButton_Click: a
        /// block counts as required only while it is Visible.
        /// </summary>
        private LinearLayout mAdultSignatureBlock;
        private LinearLayout mIdVerificationBlock;
        private LinearLayout mAgeVerificationBlock;
        private LinearLayout mThirdPartyBlock;

        private CustomButton mContinueButton;

        private CustomCheckBox mchkIDVerified;
        private CustomCheckBox mchkAgeVerified;
        private CustomTextView mlblMinAge;
        private CustomTextView mlblDOB;
        private CustomTextView mlblCustomerName;
        private CustomTextView mAgeWarningTv;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container,
                                           Android.OS.Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.pickup_verification_fragment, container, false);
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.pickup_verification_continue);
            mAdultSignatureBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.adultSignatureBlock);
            mThirdPartyBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.thirdPartyBlock);
            mIdVerificationBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.idVerificationBlock);
            mAgeVerificationBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.ageVerificationBlock);
            mchkIDVerified = mContentView.FindViewById<CustomCheckBox>(Resource.Id.IDVerifiedChkBox);
            mchkAgeVerified = mContentView.FindViewById<CustomCheckBox>(Resource.Id.AgeVerifiedChkBox);
            mAgeWarningTv = mContentView.FindViewById<CustomTextView>(Resource.Id.ageWarningTxtLbl);
            mlblCustomerName = mContentView.FindViewById<CustomTextView>(Resource.Id.customerNameCTV);
            mContinueButton.Click += MContinueButton_Click;

            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Nothing is scanned on this screen, so the scan button is turned off.
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            // Must follow the fetch, because InitializeView reads mProcessData.mSelectedCPPackage
            // straight away.
            InitializeView();
        }

        void InitializeView()
        {
            var package = mProcessData.mSelectedCPPackage;

            // The ID block is set to Gone or Visible on every resume, so it matches the currently
            // selected package.
            if (!package.IsDaoPackage)
            {
                mIdVerificationBlock.Visibility = ViewStates.Gone;
                mThirdPartyBlock.Visibility = ViewStates.Invisible;
            }

            if (package.IsDaoPackage)
            {
                mIdVerificationBlock.Visibility = ViewStates.Visible;
                mchkIDVerified.Checked = package.IsIdVerified;
                this.mlblCustomerName.Text = package.ConsigneeName;
            }
            else
            {
                // A non-DAO package shows the claimant when one is set. Otherwise a name is shown
                // only if every package in the list has the same consignee. For example,
                // consignees {"X","X"} give "X", while {"X","Y"} give an empty label.
                if (!string.IsNullOrEmpty(package.ClaimantName))
                {
                    mlblCustomerName.Text = package.ClaimantName;
                }
                else
                {
                    var consigneeNameList = mProcessData.mCPPackageList.Select(x => x.ConsigneeName).Distinct();
                    if (consigneeNameList.Count() > 1)
                        mlblCustomerName.Text = string.Empty;
                    else
                        mlblCustomerName.Text = consigneeNameList.First();
                }
            }

            // Any non-empty indicator counts, whatever its value. The adult signature block is
            // only ever hidden here.
            if (!string.IsNullOrEmpty(package.AdultSignatureIndicator))
            {
                mAgeVerificationBlock.Visibility = ViewStates.Visible;
                string MinimumAge = "";
                string MinimumAgeString = "";
                string BornDate = "";

                using (ICustomerPickupManager pickupmanager = App.Container.Resolve<ICustomerPickupManager>())
                {
                    // The age is turned into a string and parsed back to an int for the date
                    // arithmetic. For example, a minimum age of 18 gives a born-before date 18
                    // years before today, formatted as day, full month name and year.
                    MinimumAgeString = pickupmanager.GetMinAgeByCountryCode().ToString();
                    var dateTime = DateTime.Now;
                    dateTime = dateTime.AddYears(-(Convert.ToInt32(MinimumAgeString)));
                    BornDate = dateTime.ToString("dd-MMMM-yyyy");
                    MinimumAge = this.Resources.GetString(Resource.String.Label_VerifyAgeNote);
                    // Both placeholder tokens in the localized note are replaced with the age and
                    // the date; a token missing from the resource leaves the text unchanged.
                    MinimumAge = MinimumAge.Replace("{MINIMUM_AGE_TOKEN}", MinimumAgeString);
                    MinimumAge = MinimumAge.Replace("{BORN_DATE_TOKEN}", BornDate);
                }

                mAgeWarningTv.Text = MinimumAge;
                // Restores any earlier confirmation, so revisiting the screen keeps the box
                // ticked.
                mchkAgeVerified.Checked = package.IsAgeVerified;
            }
            else
            {
                mAgeVerificationBlock.Visibility = ViewStates.Gone;
                mAdultSignatureBlock.Visibility = ViewStates.Gone;
            }
        }

        private void MContinueButton_Click(object sender, System.EventArgs e)
        {
            // ValidateCheckBox only shows the popup, so the same condition is tested again here to
            // stop navigation. When both boxes are unchecked, only the age message is shown.
            ValidateCheckBox();
            if ((mAgeVerificationBlock.Visibility == ViewStates.Visible && !mchkAgeVerified.Checked)
                || (mIdVerificationBlock.Visibility == ViewStates.Visible && !mchkIDVerified.Checked))
            {
                return;
            }
            // The ID confirmation is stamped on every DAO package in the list, not only on the
            // selected one.
            if (mIdVerificationBlock != null && mIdVerificationBlock.Visibility == ViewStates.Visible && mchkIDVerified != null)
            {
                mProcessData.mCPPackageList.ForEach(x => 
                    {
                        if (x.IsDaoPackage)
                        {
                            x.IsIdVerified = mchkIDVerified.Checked;
                            // Inside the loop, so the selected package is set once for each DAO
                            // package in the list, and not at all if the list has none.
                            mProcessData.mSelectedCPPackage.IsIdVerified = mchkIDVerified.Checked;
                        }
                    });
            }
            if (mAgeVerificationBlock != null && mAgeVerificationBlock.Visibility == ViewStates.Visible && mchkAgeVerified != null)
            {
                // AgeVerification applies to all packages if one has an age verification bit -all packages will have been
                // age verified in the UI at this point
                mProcessData.mCPPackageList.ForEach(x =>
                {
                    // Every package with an adult signature indicator gets the age result,
                    // matching the single checkbox shown for the selection.
                    if (!string.IsNullOrEmpty(x.AdultSignatureIndicator))
                    {
                        x.IsAgeVerified = mchkAgeVerified.Checked;
                    }
                });

                // also need to check that the selected package has been set correctly
                mProcessData.mSelectedCPPackage.IsAgeVerified = mchkAgeVerified.Checked;
            }

            // Same routing rule as the other pickup screens: only the scanned-packages screen is
            // reached with the back stack cleared.
            using (ICustomerPickupManager pickupmanager = App.Container.Resolve<ICustomerPickupManager>())
            {
                var navinsation = pickupmanager.getScreenDetailsToNavigateForPackage(mProcessData.mSelectedCPPackage).GetFragmentIdentifier();
                if (navinsation != EFragmentIdentifier.PickUpScannedPackages)
                    TakeAction.NavigateToView(navinsation, "");
                else
                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.PickUpScannedPackages);
            }
        }

        void ValidateCheckBox()
        {
            if (mAgeVerificationBlock.Visibility == ViewStates.Visible && !mchkAgeVerified.Checked)
            {
                ShowErrorPopup(GetString(Resource.String.Label_AgeVerification_Alert));
            }
            else if (mIdVerificationBlock.Visibility == ViewStates.Visible && !mchkIDVerified.Checked)
            {
                ShowErrorPopup(GetString(Resource.String.Label_IDVerification_Alert));
            }
        }

        /// <summary>
        /// Builds a one-button failure dialog whose OK only dismisses it, leaving the user on this
        /// screen.
        /// </summary>
        void ShowErrorPopup(string message)
        {
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(GetString(Resource.String.Label_Fail));
            mAlertDialog.SetupMessage(message);
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.Button_OK), (senderAlert, args) =>
            {
                mAlertDialog.Dismiss();
            });
            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }
}
