/*
 * Shows the details of a scanned shipment from the shared process data and lets the user choose
 * whether to print before moving on to the summary screen. OnCreateView inflates the layout,
 * caches its views, and wires the print radio group and the continue button. OnResume then reads
 * the process data from TakeAction, fills in the barcode, package count and total weight, sets the
 * print default, and stores the data back. The radio handler and HandlePrintBlockVisibility both
 * write the DoPrint flag on the shared scan object, and the continue handler reads it before
 * storing the data again and navigating. OnResume relies on the views cached by OnCreateView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class EATNDetailsFragment : BaseFragment
    {
        private View mContentView;
        private Button mContinueButton;
        private RadioGroup mPrintOption;
        private RadioButton mPrintOptionYes;
        private RadioButton mPrintOptionNo;
        private TextView mPrintError;

        private TextView mBarCodeID;
        private TextView mNumberScannedPackages;
        private TextView mShipmentWeight;
        private LinearLayout mPaymentRequiredBlock;
        private LinearLayout mPrintBlock;
        /// <summary>
        /// Fetched from TakeAction in OnResume; the radio and continue handlers read and change its
        /// scan object, so they expect OnResume to have run first.
        /// </summary>
        private ProcessData mProcessData;

        private bool mIsPrintRequired;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The scan button is turned off while this screen is in use.
            TakeAction.EnableScanButton(false);
        }

        public override void OnResume()
        {
            base.OnResume();
            try
            {
                TakeAction.SetPopIsRequired(false);
                var syncTime = mContentView.FindViewById<TextView>(Resource.Id.syncTime);
                syncTime.Text = string.Empty;
                // An empty refresh time leaves the sync label blank; otherwise the localized
                // message is followed by a space and the time.
                var retryTime = Utility.GetNextRefreshTime();
                syncTime.Text = retryTime != string.Empty ? string.Format(Resources.GetString(Resource.String.rp_next_refresh_message) + " {0}", retryTime) : string.Empty;
                mProcessData = TakeAction.GetProcessData();
                mBarCodeID.Text = mProcessData.mEATNScanObj.Barcode.Code;

                // The unit comes from the first package only, and is empty if the package list is
                // empty or null.
                string weightDimension = (mProcessData.mEATNScanObj.ppATNPackages?.FirstOrDefault() != null) ?
                    Utility.ConvertWeightDimensionUomForRest(mProcessData.mEATNScanObj.ppATNPackages.FirstOrDefault().WeightUoM) : string.Empty;
                // The text is the sum of every package's Weight plus the upper-cased unit, so
                // packages of 2.5 and 1.5 give 4, a space and the unit; a null package list leaves
                // the field empty.
                mShipmentWeight.Text = (mProcessData.mEATNScanObj.ppATNPackages != null) ?
                    mProcessData.mEATNScanObj.ppATNPackages.Sum(item => item.Weight).ToString() + " " + ((mProcessData.mEATNScanObj.ppATNPackages.FirstOrDefault() != null) ?
                    weightDimension.ToUpper() : "") : string.Empty;

                // Shows PackageCount as stored on the scan object, not the length of the package
                // list.
                mNumberScannedPackages.Text = mProcessData.mEATNScanObj.PackageCount.ToString();

                // Must run after the process data is loaded, because it writes DoPrint on that
                // data.
                HandlePrintBlockVisibility();

                // ToList runs the lambda for each package, so every package's Barcode is set to
                // null before the data is stored back on the next line.
                List<PackageInfoDtls> allPackagesDetails = mProcessData.mEATNScanObj.ppATNPackages?.Select(c => { c.Barcode = null; return c; }).ToList();
                // Stores the data back, so the DoPrint default and the cleared barcodes are what
                // later screens read.
                TakeAction.SetProcessData(mProcessData);
            }
            catch (Exception ex)
            {
                // Any failure is logged, and the screen stays filled only as far as it got.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "EATNDetailsFragments.OnResume() Failed.");
            }
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.eatn_details_fragment, container, false);
            mPrintOption = mContentView.FindViewById<RadioGroup>(Resource.Id.AppidmntValues);
            mPrintOptionYes = mContentView.FindViewById<RadioButton>(Resource.Id.AppidmntY);
            mPrintOptionNo = mContentView.FindViewById<RadioButton>(Resource.Id.AppidmntN);
            mPrintOption.CheckedChange += new EventHandler<RadioGroup.CheckedChangeEventArgs>(MPrintTypeGroup_CheckedChange);
            mPrintError = mContentView.FindViewById<TextView>(Resource.Id.printTypeError);
            mBarCodeID = mContentView.FindViewById<TextView>(Resource.Id.BarCodeId);
            mNumberScannedPackages = mContentView.FindViewById<TextView>(Resource.Id.NumberScannedPackages);
            mShipmentWeight = mContentView.FindViewById<TextView>(Resource.Id.ShipmentWeight);
            mPaymentRequiredBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.PaymentRequiredBlock);
            // The payment block is always hidden on this screen.
            mPaymentRequiredBlock.Visibility = Android.Views.ViewStates.Gone;
            mPrintBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.PrintBlock);
            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.ContinueButton);
            mContinueButton.Click += (senderAlert, args) =>
            {
                // When printing is supported a choice is required; with none checked (id -1), the
                // error text shows and nothing else happens.
                if (Utility.IsAPSupportsPrinting() && mPrintOption.CheckedRadioButtonId == -1)
                {
                    mPrintError.Visibility = ViewStates.Visible;
                    return;
                }
                // Printing with the POSTNET label format needs Wi-Fi; without it the click ends
                // here with no message and no navigation.
                if (mProcessData.mEATNScanObj.DoPrint 
                    && Utility.GetPrinterLabelFormat() == LabelFormat.POSTNET && !App.Container.Resolve<INetworkHelper>().IsConnectedToWifi())
                {
                    return;
                }
                // Stores the chosen DoPrint before moving to the summary screen.
                TakeAction.SetProcessData(mProcessData);
                TakeAction.NavigateToView(EFragmentIdentifier.EATNSummary, "");
            };
            return mContentView;
        }

        /// <summary>
        /// Hides the error once any option is checked, using Invisible so its space is kept, and
        /// maps the checked button to DoPrint: Yes sets it true, No sets it false, and any other id
        /// leaves it unchanged.
        /// </summary>
        void MPrintTypeGroup_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            if (mPrintOption.CheckedRadioButtonId == -1)
            {
                mPrintError.Visibility = ViewStates.Visible;
            }
            else
            {
                mPrintError.Visibility = ViewStates.Invisible;
            }
            int index = 0;
            var doPrintParcelOptionId = e.CheckedId;
            switch (doPrintParcelOptionId)
            {
                case Resource.Id.AppidmntN:
                    {
                        index = 1;
                        mProcessData.mEATNScanObj.DoPrint = false;
                    }
                    break;
                case Resource.Id.AppidmntY:
                    {
                        index = 0;
                        mProcessData.mEATNScanObj.DoPrint = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// When printing is supported, the block shows and, if nothing is checked yet, Yes is
        /// checked and DoPrint set true, so printing is the default. Otherwise the block is hidden
        /// and DoPrint forced false, so the continue handler's Wi-Fi check does not apply.
        /// </summary>
        private void HandlePrintBlockVisibility()
        {
            if (Utility.IsAPSupportsPrinting())
            {
                mPrintBlock.Visibility = Android.Views.ViewStates.Visible;
                if(mPrintOption.CheckedRadioButtonId == -1)
                {
                    mPrintOptionYes.Checked = true;
                    mProcessData.mEATNScanObj.DoPrint = true;
                }
            }
            else
            {
                mPrintBlock.Visibility = Android.Views.ViewStates.Gone;
                mProcessData.mEATNScanObj.DoPrint = false;
            }
        }
        /// <summary>
        /// Passes the cached content view to the base class overload.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }
}
