/*
 * Lets the user mark a VAT customer as private, business or non-resident, in either the pick-up
 * payment flow or the labelless return flow. OnResume loads the shared ProcessData from TakeAction
 * and pre-checks a radio button from the customer details already held for the current module. The
 * continue handler reads the checked button, records the customer type on that same ProcessData,
 * stores it back and navigates. A non-resident choice leads to the non-resident type selection
 * view, while private and business go straight to the current module's VAT details view.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class LabellessReturnVATCustomerTypeSelectionFragment : BaseFragment
    {
        private View mContentView;
        /// <summary>
        /// Assigned in OnResume; the continue handler writes into it, so a resume must come before
        /// the first click.
        /// </summary>
        private ProcessData mProcessData;
        private Button mContinueButton;
        private RadioButton mPrivateRadioButton;
        private RadioButton mBusinessRadioButton;
        private RadioButton mNonResidentRadioButton;

        #region Fragment lifecycle methods
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);                   
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_labelless_return_VAT_customer_type_selection, container, false);
            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.button_labelless_return_VAT_customer_type_selection_continue);
            mContinueButton.Click += MContinueButton_Click;
            mPrivateRadioButton = mContentView.FindViewById<RadioButton>(Resource.Id.radioButton_labelless_return_private);
            mBusinessRadioButton = mContentView.FindViewById<RadioButton>(Resource.Id.radioButton_labelless_return_business);
            mNonResidentRadioButton = mContentView.FindViewById<RadioButton>(Resource.Id.radioButton_labelless_return_non_resident);
            return mContentView;
        }         
      
        public override void OnResume()
        {
            base.OnResume();
            TakeAction.SetPopIsRequired(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            // Stays Undefined when the module's customer details are missing, which falls to the
            // private default in the switch below.
            eCustomerType customerType = eCustomerType.Undefined;
            // Pick-up reads the customer from the selected package; every other module reads it
            // from the labelless return details.
            if (mProcessData.mCurrentModule == EModuleIdentifier.PickUp)
            {
                if (mProcessData.mSelectedCPPackage.CustomerDtls != null)
                {
                    customerType = mProcessData.mSelectedCPPackage.CustomerDtls.CustomerType;
                }
            }
            else
            {
                if (mProcessData.mLabellessReturnDtls.CustomerDtls != null)
                {
                    customerType = mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerType;
                }
            }

            switch (customerType)
            {
                case eCustomerType.PrivateCustomer:
                    mPrivateRadioButton.Checked = true;
                    break;
                case eCustomerType.BusinessCustomer:
                    mBusinessRadioButton.Checked = true;
                    break;
                // Both non-resident types check the single non-resident button; the finer choice
                // is made on the non-resident type selection view.
                case eCustomerType.NonResidentPrivateCustomer:
                    mNonResidentRadioButton.Checked = true;
                    break;
                case eCustomerType.NonResidentBusinessCustomer:
                    mNonResidentRadioButton.Checked = true;
                    break;
                // Undefined and any other value preselect private.
                default:
                    mPrivateRadioButton.Checked = true;
                    break;
            }
        }
        #endregion

        #region MContinueButton_Click
        private void MContinueButton_Click(object msender, EventArgs e)
        {
            // CheckedRadioButtonId is read at click time, so whatever the user last checked wins
            // over the preselection made in OnResume.
            var radioGroup = mContentView.FindViewById<RadioGroup>(Resource.Id.radioGroup_labelless_return_customer_type);
            int checkedId = radioGroup.CheckedRadioButtonId;

            // Non-resident leaves SelectedCustomerType unchanged; ProcessData is still stored back
            // before navigating, as in the other branch.
            if (checkedId == Resource.Id.radioButton_labelless_return_non_resident)
            {
                TakeAction.SetProcessData(mProcessData);
                if (mProcessData.mCurrentModule == EModuleIdentifier.PickUp)
                {
                    TakeAction.NavigateToView(EFragmentIdentifier.PickUpPayment_VAT_NonResidentTypeSelection, string.Empty);
                }
                else
                {
                    TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_NonResidentTypeSelection, string.Empty);
                }
            }
            else
            {
                if (checkedId == Resource.Id.radioButton_labelless_return_private)
                {
                    mProcessData.SelectedCustomerType = Utils.CustomerType.PrivateCustomer;
                }
                else
                {
                    mProcessData.SelectedCustomerType = Utils.CustomerType.BusinessCustomer;
                }
                TakeAction.SetProcessData(mProcessData);
                // The module decides which VAT details view opens, so the same screen serves both
                // flows.
                if (mProcessData.mCurrentModule == EModuleIdentifier.PickUp)
                {
                    TakeAction.NavigateToView(EFragmentIdentifier.PickUpPayment_VAT_Details, string.Empty);
                }
                else
                {
                    TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_Details, string.Empty);
                }

            }

            
        }
        #endregion

        /// <summary>
        /// Hands this fragment's view to the base class sync-time refresh.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }
}
