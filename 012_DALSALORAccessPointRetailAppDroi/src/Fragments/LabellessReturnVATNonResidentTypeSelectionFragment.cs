/*
 * Lets the user choose between a private and a business non-resident customer and records that
 * choice as the selected customer type. OnResume loads the shared ProcessData and pre-checks a
 * button from existing customer details, preferring the labelless return details and falling back
 * to the selected pick-up package. The continue handler writes the choice into that ProcessData,
 * stores it back through TakeAction and opens the VAT details view of the current module, pick-up
 * or labelless return.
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
    public class LabellessReturnVATNonResidentTypeSelectionFragment : BaseFragment
    {
        private View mContentView;
        /// <summary>
        /// Filled in OnResume; the continue handler writes into it, so it depends on OnResume
        /// having run first.
        /// </summary>
        private ProcessData mProcessData;
        private Button mContinueButton;
        private RadioButton mNonResidentPrivateRadioButton;
        private RadioButton mNonResidentBusinessRadioButton;

        #region Fragment lifecycle methods
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);                   
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_labelless_return_VAT_non_resident_type_selection, container, false);
            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.button_labelless_return_VAT_non_resident_type_selection_continue);
            mContinueButton.Click += MContinueButton_Click;
            mNonResidentPrivateRadioButton = mContentView.FindViewById<RadioButton>(Resource.Id.radioButton_labelless_return_non_resident_private);
            mNonResidentBusinessRadioButton = mContentView.FindViewById<RadioButton>(Resource.Id.radioButton_labelless_return_non_resident_business);
            return mContentView;
        }         
      
        public override void OnResume()
        {
            base.OnResume();
            TakeAction.SetPopIsRequired(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            // Labelless return details win whenever they hold customer details, even in the
            // pick-up module; only otherwise is the selected package consulted.
            if (mProcessData.mLabellessReturnDtls.CustomerDtls != null)
            {
                eCustomerType customerType = mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerType;
                switch (customerType)
                {
                    case eCustomerType.NonResidentPrivateCustomer:
                        mNonResidentPrivateRadioButton.Checked = true;
                        break;
                    case eCustomerType.NonResidentBusinessCustomer:
                        mNonResidentBusinessRadioButton.Checked = true;
                        break;
                    // A customer type that is not non-resident, such as plain private or business,
                    // preselects non-resident private.
                    default:
                        mNonResidentPrivateRadioButton.Checked = true;
                        break;
                }
            }
            else if (mProcessData.mSelectedCPPackage != null && mProcessData.mSelectedCPPackage.CustomerDtls != null)
            {
                switch (mProcessData.mSelectedCPPackage.CustomerDtls.CustomerType)
                {
                    case eCustomerType.NonResidentPrivateCustomer:
                        mNonResidentPrivateRadioButton.Checked = true;
                        break;
                    case eCustomerType.NonResidentBusinessCustomer:
                        mNonResidentBusinessRadioButton.Checked = true;
                        break;
                    default:
                        mNonResidentPrivateRadioButton.Checked = true;
                        break;
                }
            }
            
            mProcessData = TakeAction.GetProcessData();
        }
        #endregion

        #region MContinueButton_Click
        private void MContinueButton_Click(object msender, EventArgs e)
        {
            var radioGroup = mContentView.FindViewById<RadioGroup>(Resource.Id.radioGroup_labelless_return_customer_non_resident_type);
            int checkedId = radioGroup.CheckedRadioButtonId;

            // Any checked id other than the private button, including business, maps to
            // NonResidentBusinessCustomer.
            if (checkedId == Resource.Id.radioButton_labelless_return_non_resident_private)
            {
                mProcessData.SelectedCustomerType = Utils.CustomerType.NonResidentPrivateCustomer;
            }
            else
            {
                mProcessData.SelectedCustomerType = Utils.CustomerType.NonResidentBusinessCustomer;
            }

            // Stored back through TakeAction before navigating, the same way the customer-type
            // screen hands its data on.
            TakeAction.SetProcessData(mProcessData);
            // The module decides which VAT details view opens, pick-up payment or labelless
            // return.
            if (mProcessData.mCurrentModule == EModuleIdentifier.PickUp)
            {
                TakeAction.NavigateToView(EFragmentIdentifier.PickUpPayment_VAT_Details, string.Empty);
            }
            else
            {
                TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_VAT_Details, string.Empty);
            }
        }
        #endregion

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }
}
